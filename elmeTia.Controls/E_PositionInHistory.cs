/// <summary>
/// Where an entry sits in a history: first, middle, last, the only one, or unknown.
/// </summary>
public enum E_PositionInHistory
{
    First = 0,
    Middle = 1,
    Last = 2,
    SinglePosition = 3,
    Unknown = 4
}
