/*
 * Checks the home screen's clock, its timed teardown and the Message tap, each starting from
 * home(). The teardown test turns each stage into a check, polls every check each frame for 15 s
 * and records the first time each passes.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeScreenTests : Play
{
	[Fact]
	public void homeClockShowsTheTimeUntilTimerDeadIsSet()
	{
		home();
		Text time = text(UnityEngine.Object.FindObjectOfType<HomeScreen>(), "Top Time");
		string before = DateTime.Now.ToShortTimeString();
		Engine.frame();
		// The minute may roll over during the frame, so either time is accepted.
		Assert.Contains(time.text, new[] { before, DateTime.Now.ToShortTimeString() });
		DataManager.instance.data.timerDead = true;
		// With timerDead set the clock stops rewriting the text, so a value written by hand stays.
		time.text = "00:00";
		Engine.frame();
		Assert.Equal("00:00", time.text);
	}

	[Fact]
	public void teardownKillsEachPartInOrderThenShowsTheMessage()
	{
		home();
		Transform bar = UnityEngine.Object.FindObjectOfType<HomeScreen>().transform;
		Transform apps = UnityEngine.Object.FindObjectOfType<MidAppsPanel>().transform;
		Func<Transform, string, Image> image = (parent, name) => parent.FindChild(name).GetComponent<Image>();
		Text time = text(bar, "Top Time");
		Text battery = text(bar, "Battery Text");
		// Sixteen checks in their expected order: the horror sound, six app icons cleared, wifi
		// greyed, four signal bars, the clock, the battery, the Message icon, and its badge with
		// the alert sound.
		Func<bool>[] steps = new Func<bool>[] { () => said.Contains("Sound horror") }
			.Concat(Enumerable.Range(1, 6).Select(i => (Func<bool>)(() => image(apps, "App " + i).color.Equals(Color.clear))))
			.Append(() => image(bar, "Wifi").color.Equals(Color.gray))
			.Concat(Enumerable.Range(1, 4).Select(i => (Func<bool>)(() => image(bar, "Signal " + i).sprite?.name == "_Circle")))
			.Append(() => time.text == "00:00" && time.color.Equals(Color.gray) && DataManager.instance.data.timerDead)
			.Append(() => battery.text == "0%" && battery.color.Equals(new Color(0.73f, 0.26f, 0.29f, 1)) && image(bar, "Battery").sprite.name == "_Battery")
			.Append(() => image(apps, "Message").color.Equals(new Color(1, 1, 1, 1)))
			.Append(() => apps.FindChild("Message").FindChild("Badge").gameObject.activeSelf && said.Contains("Sound alert"))
			.ToArray();
		double[] expected = { 5, 5.3, 5.6, 5.9, 6.2, 6.5, 6.8, 7.1, 7.6, 7.8, 8, 8.2, 8.5, 8.8, 13.8, 14.3 };
		double[] seen = new double[steps.Length];
		// Each frame counts as 0.02 s, so 750 frames cover 15 s and frame 250 records 5.0.
		for (int frame = 1; frame <= 750; frame++)
		{
			Engine.frame();
			for (int i = 0; i < steps.Length; i++)
			{
				// Zero means not yet seen, so each step keeps the first time it passed.
				if (seen[i] == 0 && steps[i]())
				{
					seen[i] = frame * 0.02;
				}
			}
		}
		// Each step must land no more than 0.05 s after its expected time; for example, the badge
		// must appear between 14.3 and 14.35 s.
		Assert.All(expected.Zip(seen), pair => Assert.InRange(pair.Second, pair.First, pair.First + 0.05));
	}

	[Fact]
	public void messageOpensTheChatOnlyOnceItShows()
	{
		home();
		Program.command("tap Message");
		// At 14 s the badge, due at 14.3, has not shown yet, so the tap does nothing; one second
		// later it opens the chat.
		Engine.wait(14);
		Assert.Equal("HomeScreen", Engine.scene);
		Assert.DoesNotContain("Sound tap", said);
		Engine.wait(1);
		Program.command("tap Message");
		Assert.Contains("Sound tap plays", said);
		Assert.Equal("ChatScreen", Engine.scene);
	}
}
