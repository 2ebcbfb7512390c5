/// <summary>
/// Two panel value modes, fix and percentual, with default ordinals 0 and 1.
/// </summary>
public enum TDValuePanel
{
	fix,percentual
}
