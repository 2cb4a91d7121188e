/// <summary>
/// Game request kind, where gift is 1 and wish is 2, so no member is 0.
/// </summary>
public enum GPGameRequestType : int
{
	TYPE_GIFT = 1,
	TYPE_WISH = 2,
}
