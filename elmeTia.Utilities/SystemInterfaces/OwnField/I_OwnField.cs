namespace elmeTia.SystemInterfaces.OwnField
{
    /// <summary>
    /// One own field (pole własne) of a host object.
    /// </summary>
    public interface I_OwnField
    {
    }
}
