/// <summary>
/// Target systems in the global namespace, numbered 0 to 2, with Subiekt as the default value.
/// </summary>
public enum E_InsertSystem
{
    Subiekt = 0,
    Navireo = 1,
    SubiektNavireo = 2
}
