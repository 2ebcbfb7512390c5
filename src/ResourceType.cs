/// <summary>
/// Resource kinds. GameHandler.resources has one slot per member, so Coin indexes slot 0.
/// </summary>
public enum ResourceType
{
    Coin
}
