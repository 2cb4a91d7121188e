/// <summary>
/// Contains constants representing slots to be used when using Google Cloud Save.
/// </summary>
public static class GoogleCloudSlot
{
	/// <summary>
	/// Plain int constants 0 to 3, not an enum, so any int is accepted where a slot is expected.
	/// </summary>
	public const int SLOT_0 = 0;
	public const int SLOT_1 = 1;
	public const int SLOT_2 = 2;
	public const int SLOT_3 = 3;
}
