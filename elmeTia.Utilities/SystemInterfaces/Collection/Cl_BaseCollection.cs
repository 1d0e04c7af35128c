using System.Collections.ObjectModel;

namespace elmeTia.SystemInterfaces.Collection
{
    /// <summary>
    /// A plain collection of the host objects' parts (e.g. the own fields of a document or a line).
    /// </summary>
    public class Cl_BaseCollection<T> : Collection<T>
    {
    }
}
