/// <summary>
/// Module filter kinds, with Any at zero alongside Module and Submodule.
/// </summary>
public enum E_GetModuleType
{
    Any=0,
    Module=1,
    Submodule=2	
}
