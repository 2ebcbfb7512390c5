/// <summary>
/// Two cost kinds, intValue and floatValue, with default ordinals 0 and 1.
/// </summary>
public enum CostType
{
	intValue,
	floatValue
}
