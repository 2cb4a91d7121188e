/*
 * Checks the Loader and the lock screen. The first test loads twice with a stored music volume of
 * 0.4. The first load plays at 1 and stores 1, a reload after reset plays at 0.4, and the four
 * managers survive the change to the lock screen. The other tests check the clock and date text,
 * the hint's fade cycle, the canvas camera and the unlock slider.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LockScreenTests : Play
{
	[Fact]
	public void loadingPlaysTheMusicFillsTheSliderKeepsTheManagersAndOpensTheLockScreen()
	{
		PlayerPrefs.SetFloat("LMusicVol", 0.4f);
		Engine.loadScene("Loader");
		Assert.Contains("Sound music plays at volume 1\n", said);
		Assert.Equal(1, PlayerPrefs.GetFloat("LMusicVol"));
		Slider slider = UnityEngine.Object.FindObjectOfType<Slider>();
		Engine.wait(1);
		// After one second the loading slider is partway, neither empty nor full.
		Assert.InRange(slider.value, 0.1f, 0.9f);
		MonoBehaviour[] managers = { FMSpriteManager.instance, DataManager.instance, SoundManager.instance, AdManager.instance };
		Assert.DoesNotContain(null, managers);
		Engine.wait(4);
		Assert.Equal("LockScreen", Engine.scene);
		// The same manager instances remain after the scene change.
		Assert.Equal(managers, new MonoBehaviour[] { FMSpriteManager.instance, DataManager.instance, SoundManager.instance, AdManager.instance });

		// Sets 0.4 again because the first load stored 1.
		PlayerPrefs.SetFloat("LMusicVol", 0.4f);
		Engine.reset();
		Engine.loadScene("Loader");
		Assert.Contains("Sound music plays at volume 0.4\n", said);
	}

	[Fact]
	public void lockScreenShowsTheTimeAndTheDateLessItsYear()
	{
		start();
		DateTime before = DateTime.Now;
		Engine.frame();
		DateTime after = DateTime.Now;
		LockScreen screen = UnityEngine.Object.FindObjectOfType<LockScreen>();
		string[] times = { before.ToShortTimeString(), after.ToShortTimeString() };
		Assert.Contains(text(screen, "toptimeText").text, times);
		Assert.Contains(text(screen, "maintimeText").text, times);
		// The expected date is the long date with its last five characters cut, then trailing
		// commas and spaces trimmed, which removes the year and the separator before it.
		Assert.Contains(text(screen, "dayDateText").text, new[] { before, after }.Select(d => d.ToLongDateString()[..^5].TrimEnd(',', ' ')));
	}

	[Fact]
	public void hintHoldsTwoSecondsThenFadesOutAndInAgain()
	{
		start();
		Text hint = UnityEngine.Object.FindObjectOfType<FadeInOut>().GetComponent<Text>();
		// Samples the hint's alpha once per frame for 600 frames.
		float[] alpha = new float[600];
		for (int i = 0; i < alpha.Length; i++)
		{
			Engine.frame();
			alpha[i] = hint.color.a;
		}
		// Full alpha holds for the first 95 frames. It reaches zero by frames 200–240, returns to
		// full 115–135 frames later, and starts fading again 95–105 frames after that.
		Assert.All(alpha.Take(95), a => Assert.Equal(1f, a));
		int gone = Array.FindIndex(alpha, a => a <= 0);
		int back = Array.FindIndex(alpha, gone, a => a >= 1);
		int again = Array.FindIndex(alpha, back, a => a < 1);
		Assert.InRange(gone, 200, 240);
		Assert.InRange(back - gone, 115, 135);
		Assert.InRange(again - back, 95, 105);
	}

	[Fact]
	public void canvasWithNoCameraIsBoundToTheMainCamera()
	{
		start();
		Canvas canvas = UnityEngine.Object.FindObjectOfType<Canvas>();
		// There is no camera before the first frame; after it, the canvas renders in screen space
		// with the main camera.
		Assert.Null(canvas.worldCamera);
		Engine.frame();
		Assert.Equal(RenderMode.ScreenSpaceCamera, canvas.renderMode);
		Assert.Same(Camera.main, canvas.worldCamera);
	}

	[Fact]
	public void unlockSnapsBackBelowAHundredAndOpensTheHomeScreenAtAHundred()
	{
		start();
		// Below 100 the slider snaps back to 0 with no sound and no scene change.
		Program.command("slide Unlock 40");
		Assert.Equal(0, UnityEngine.Object.FindObjectOfType<StickySlider>().mainSlider.value);
		Assert.Equal("LockScreen", Engine.scene);
		Assert.DoesNotContain("Sound unlock", said);
		DataManager.instance.data.uiData.soundVolume = 0.5f;
		Program.command("slide Unlock 100");
		// The unlock sound uses the sound volume set at that moment.
		Assert.Contains("Sound unlock plays at volume 0.5\n", said);
		Assert.Equal("HomeScreen", Engine.scene);
	}
}
