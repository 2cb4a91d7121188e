/// <summary>
/// Score time window of today, week or all time, numbered 0 to 2.
/// </summary>
public enum GK_TimeSpan 
{
	TODAY,
	WEEK,
	ALL_TIME
}
