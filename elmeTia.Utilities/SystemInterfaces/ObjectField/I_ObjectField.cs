namespace elmeTia.SystemInterfaces.ObjectField
{
    /// <summary>
    /// The fields of one host object (a document or a document line).
    /// </summary>
    public interface I_ObjectField
    {
    }
}
