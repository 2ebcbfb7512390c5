/// <summary>
/// Two value modes, fix and percentual, with default ordinals 0 and 1.
/// </summary>
public enum TDValue
{
	fix,percentual
}
