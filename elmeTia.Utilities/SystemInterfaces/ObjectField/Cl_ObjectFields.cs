namespace elmeTia.SystemInterfaces.ObjectField
{
    /// <summary>
    /// The fields of the host object it is given; the object stays owned by the caller.
    /// </summary>
    public class Cl_ObjectFields<T> : I_ObjectField
    {
        public Cl_ObjectFields(T vrpComObject)
        {
            ComObject = vrpComObject;
        }

        public T ComObject { get; private set; }
    }
}
