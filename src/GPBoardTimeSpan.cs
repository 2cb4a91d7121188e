/// <summary>
/// Same numbers as GK_TimeSpan: TODAY 0, WEEK 1, ALL_TIME 2.
/// </summary>
public enum GPBoardTimeSpan : int
{
	/// <summary>
	/// Scores from today
	/// </summary>
	TODAY = 0,

	/// <summary>
	/// Scores from the last 7 days
	/// </summary>
	WEEK = 1,

	/// <summary>
	/// All scores from all time
	/// </summary>
	ALL_TIME = 2,
}
