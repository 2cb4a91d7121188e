/// <summary>
/// Achievement kind, where standard is 0 and incremental is 1.
/// </summary>
public enum GPAchievementType : int
{
	TYPE_STANDARD = 0,
	TYPE_INCREMENTAL = 1
}
