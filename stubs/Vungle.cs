// A plain stand-in of the Vungle ad SDK: no ad before init, one after it; a played ad is printed
// and ends at once in a completed view.
using System;
using System.Collections.Generic;

public class AdFinishedEventArgs
{
	public double TimeWatched;
	public double TotalDuration;
	public bool IsCompletedView;
}

public class Vungle
{
	private static bool started;

	// For tests only: whether an ad can be had after init, and whether a view is completed.
	public static bool fill = true;
	public static bool completedViews = true;

	public static event Action<AdFinishedEventArgs> onAdFinishedEvent;

	public static void init(string androidAppId, string iosAppId, string windowsAppId)
	{
		started = true;
		Console.WriteLine("Vungle: started");
	}

	public static bool isAdvertAvailable()
	{
		return started && fill;
	}

	public static void playAdWithOptions(Dictionary<string, object> options)
	{
		object incentivized;
		options.TryGetValue("incentivized", out incentivized);
		Console.WriteLine("Vungle: an ad played, incentivized: " + (incentivized is true));
		double length = 15;
		if (onAdFinishedEvent != null)
		{
			onAdFinishedEvent(new AdFinishedEventArgs { TimeWatched = completedViews ? length : length / 3, TotalDuration = length, IsCompletedView = completedViews });
		}
	}

	public static void onPause()
	{
		Console.WriteLine("Vungle: paused");
	}

	public static void onResume()
	{
		Console.WriteLine("Vungle: resumed");
	}
}
