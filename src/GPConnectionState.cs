/// <summary>
/// Connection lifecycle running from unconfigured (0) through connecting (2) to connected (3).
/// </summary>
public enum GPConnectionState : int
{
	STATE_UNCONFIGURED = 0,
	STATE_DISCONNECTED = 1,
	STATE_CONNECTING =  2,
	STATE_CONNECTED = 3,
}
