/// <summary>
/// GLOBAL is 0 here but 1 in GK_CollectionType, so a cast between them swaps the meaning.
/// </summary>
public enum GPCollectionType : int
{
	/// <summary>
	/// will show scores from all player and sort them by
	/// the rank
	/// </summary>
	GLOBAL = 0,

	/// <summary>
	/// will show scores from friends only and sorted by rank
	/// </summary>
	FRIENDS = 1
}
