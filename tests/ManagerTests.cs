/*
 * Checks the sound, sprite and ad managers after a start by reading their output from the captured
 * console. Each sound method is called by name through reflection, so all six share one loop.
 */
using System;
using System.Globalization;
using UnityEngine;
using Xunit;

public class ManagerTests : Play
{
	[Fact]
	public void eachSoundPlaysItsClipAtTheSoundVolumeOfThatMoment()
	{
		start();
		float volume = 0;
		foreach (string sound in new[] { "tap", "unlock", "horror", "alert", "softAlert", "ending" })
		{
			// The volume rises by 0.125 per sound, so ending, the sixth, plays at 0.75; the
			// invariant culture keeps a decimal point in the expected line.
			DataManager.instance.data.uiData.soundVolume = volume += 0.125f;
			typeof(SoundManager).GetMethod(sound).Invoke(SoundManager.instance, null);
			Assert.EndsWith("Sound " + sound + " plays at volume " + volume.ToString(CultureInfo.InvariantCulture) + "\n", said);
		}
	}

	[Fact]
	public void spriteManagerGivesASheetSpriteByNameAndThrowsForAMissingOne()
	{
		start();
		Assert.Equal("_Circle", FMSpriteManager.instance.getSprite(SheetType.SHEET1, "_Circle").name);
		// A name not on the sheet throws InvalidOperationException rather than giving null.
		Assert.Throws<InvalidOperationException>(() => FMSpriteManager.instance.getSprite(SheetType.SHEET1, "_Wifi"));
	}

	[Fact]
	public void adManagerStartsVunglePlaysAnInterstitialAndForwardsPauseAndResume()
	{
		Engine.loadScene("Loader");
		// Vungle has no ad right after the Loader starts; after 5 s one is ready.
		Assert.False(Vungle.isAdvertAvailable());
		Engine.wait(5);
		Assert.True(Vungle.isAdvertAvailable());
		AdManager.instance.showInterstitial();
		// An interstitial plays as not incentivized.
		Assert.EndsWith("Vungle: an ad played, incentivized: False\nshowInterstitialVideo()\n", said);
		// The pause and resume commands are forwarded to Vungle.
		Program.command("pause");
		Assert.EndsWith("Vungle: paused\n", said);
		Program.command("resume");
		Assert.EndsWith("Vungle: resumed\n", said);
	}

	[Fact]
	public void interstitialOnlyLogsWhenAdsAreBoughtOrNoAdIsReady()
	{
		start();
		// Bought ads stop the interstitial first; with ads not bought and no fill it logs the
		// missing ad instead, and no ad plays in either case.
		DataManager.instance.data.iapData.adsBought = true;
		AdManager.instance.showInterstitial();
		Assert.EndsWith("Ads are bought, cant show\n", said);
		DataManager.instance.data.iapData.adsBought = false;
		Vungle.fill = false;
		AdManager.instance.showInterstitial();
		Assert.EndsWith("Vungle Ad not available\n", said);
		Assert.DoesNotContain("an ad played", said);
	}
}
