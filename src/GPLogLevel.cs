/// <summary>
/// Log levels that rise in severity from VERBOSE (0) to ERROR (3).
/// </summary>
public enum GPLogLevel : int
{
	VERBOSE = 0,
	INFO = 1,
	WARNING = 2,
	ERROR = 3,
}
