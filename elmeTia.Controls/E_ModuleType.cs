/// <summary>
/// Module kinds: Group at zero, then Module and Submodule, whose values 1 and 2 match
/// E_GetModuleType.
/// </summary>
public enum E_ModuleType
{
    Group=0,
    Module=1,
    Submodule=2	
}
