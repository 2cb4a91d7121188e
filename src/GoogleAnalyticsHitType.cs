/// <summary>
/// Analytics hit kinds numbered 0 to 8, from page view to screen view.
/// </summary>
public enum GoogleAnalyticsHitType
{
	PAGEVIEW = 0,
	APPVIEW = 1,
	EVENT = 2,
	TRANSACTION = 3,
	ITEM = 4,
	SOCIAL = 5,
	EXCEPTION = 6,
	TIMING = 7,
	SCREENVIEW = 8,
}
