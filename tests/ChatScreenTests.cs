/*
 * Drives the chat scene from the shared start and checks its bubbles, sounds, ending and recharge
 * panel. content reaches the chat, stores the canvas in the field and taps Next until the wanted
 * count shows, so panel and recharge depend on content having run first. recharge stops at the
 * frame the Ad Panel opens, and the Vungle switches set before the call decide whether that panel
 * opens at all.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChatScreenTests : Play
{
	/// <summary>
	/// Set by content and read by panel, so panel works only after content has run.
	/// </summary>
	Transform canvas;

	// The chat with this many messages shown; the first two come by themselves.
	Transform content(int shown)
	{
		chat();
		canvas = Object.FindObjectOfType<Canvas>().transform;
		// One frame and a second's wait let the two opening messages appear before any tap.
		Engine.frame();
		Engine.wait(1);
		// Counting starts at 2 because those two are already shown: content(2) taps nothing and
		// content(129) taps 127 times.
		for (int i = 2; i < shown; i++)
		{
			Program.command("tap Next");
		}
		return canvas.FindChild("Scroll View").FindChild("Content");
	}

	GameObject panel(string name)
	{
		return canvas.FindChild(name).gameObject;
	}

	[Fact]
	public void chatShowsEachMessageAsItsBubbleFadingInAndScrolledToTheBottom()
	{
		Transform bubbles = content(2);
		Assert.Equal(2, bubbles.childCount);
		ScrollRect scroll = bubbles.gameObject.GetComponentInParent<ScrollRect>();
		for (int i = 2; i < 13; i++)
		{
			// Scrolls to the top before each tap, so the bottom position checked at the end shows
			// the chat scrolls down by itself.
			scroll.normalizedPosition = new Vector2(0, 1);
			Program.command("tap Next");
			// Read straight after the tap, a partial alpha shows the new bubble is fading in
			// rather than shown at once; the 0.3 s wait lets the fade finish.
			Assert.InRange(bubbles.GetChild(i).FindChild("Message Panel").FindChild("Panel").GetComponent<Image>().color.a, 0.01f, 0.99f);
			Engine.wait(0.3f);
		}
		List<MessageStruct> messages = DataManager.instance.data.messageslist;
		Assert.Equal(13, bubbles.childCount);
		for (int i = 0; i < 13; i++)
		{
			Transform panel = bubbles.GetChild(i).FindChild("Message Panel").FindChild("Panel");
			// INCOMING messages must be Incoming clones, and every other type an Outgoing clone.
			Assert.Equal(messages[i].type == _MessageType.INCOMING ? "Incoming(Clone)" : "Outgoing(Clone)", bubbles.GetChild(i).name);
			Assert.Equal(messages[i].text, text(panel, "Text").text);
			Assert.True(panel.GetComponent<Image>().color.a >= 1);
		}
		// Each bubble adds 115 units of content height, so 13 bubbles give 1495.
		Assert.Equal(13 * 115f, ((RectTransform)bubbles).sizeDelta.y);
		Assert.Equal(new Vector2(0, 0), scroll.normalizedPosition);
		// One softAlert per message, including the first two.
		Assert.Equal(13, Regex.Matches(said, "Sound softAlert").Count);
	}

	[Fact]
	public void lastMessagePlaysTheEndingAndFadesToBlackThenNextDoesNothing()
	{
		// With no fill the recharge does not open at message 129 while content taps through to
		// 258.
		Vungle.fill = false;
		// 258 of the 259 messages, so the next tap shows the last one.
		Transform bubbles = content(258);
		Assert.DoesNotContain("Sound ending", said);
		Program.command("tap Next");
		Assert.Contains("Sound ending", said);
		Engine.wait(1.5f);
		Image black = panel("Black Panel").GetComponent<Image>();
		// Halfway through the fade the black panel is only partly opaque; by 3 s it is fully
		// black.
		Assert.InRange(black.color.a, 0.01f, 0.99f);
		Engine.wait(1.5f);
		Assert.True(black.gameObject.activeSelf && black.color.a >= 1 && black.color.r == 0);
		Program.command("tap Next");
		// The tap after the ending adds no bubble, so the count stays at 259.
		Assert.Equal(259, bubbles.childCount);
	}

	// The recharge opens once message 129 of 259 has shown.
	Text recharge()
	{
		content(129);
		Assert.False(panel("Ad Panel").activeSelf);
		// Waits up to 150 frames for the panel; if it never opens, the checks below fail.
		for (int i = 0; i < 150 && !panel("Ad Panel").activeSelf; i++)
		{
			Engine.frame();
		}
		// Behind the ad panel the black panel dims the chat to about a quarter alpha.
		Assert.InRange(panel("Black Panel").GetComponent<Image>().color.a, 0.25f, 0.26f);
		return text(panel("Ad Panel").transform, "Recharge");
	}

	[Fact]
	public void rechargeCountsDownFiveMinutesThenCloses()
	{
		Text timer = recharge();
		Assert.Equal("05:00", timer.text);
		Engine.wait(61.5f);
		Assert.Equal("04:00", timer.text);
		Engine.wait(239);
		// After 239 more seconds one second is left and the panel is still open; the last second
		// reaches 00:00 and closes both panels.
		Assert.Equal("00:01", timer.text);
		Assert.True(panel("Ad Panel").activeSelf);
		Engine.wait(1);
		Assert.Equal("00:00", timer.text);
		Assert.False(panel("Ad Panel").activeSelf || panel("Black Panel").activeSelf);
	}

	[Fact]
	public void onlyACompletedRewardedViewClosesTheRecharge()
	{
		recharge();
		// The ad still plays as rewarded, but without a completed view the panel stays open.
		Vungle.completedViews = false;
		Program.command("tap Watch Video");
		Engine.wait(1);
		Assert.Contains("Vungle: an ad played, incentivized: True", said);
		Assert.True(panel("Ad Panel").activeSelf);
		Vungle.completedViews = true;
		Program.command("tap Watch Video");
		Engine.wait(0.2f);
		Assert.False(panel("Ad Panel").activeSelf || panel("Black Panel").activeSelf);
	}

	[Fact]
	public void withNoRewardedVideoNothingOpens()
	{
		Vungle.fill = false;
		content(129);
		// Five seconds past message 129 show that nothing opened, and the log gives the reason.
		Engine.wait(5);
		Assert.False(panel("Ad Panel").activeSelf || panel("Black Panel").activeSelf);
		Assert.Contains("Rewarded video not available", said);
	}
}
