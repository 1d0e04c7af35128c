/*
 * Contract that ties controls of type T to entity properties given as PropertyInfo and copies
 * values between them in either direction.
 */
using System.Reflection;

namespace elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections
{
    public interface I_Binder<T>
    {
        void ConnectControlValuesToEntity(object vrpEntity);
        void ConnectEntityValuesToControl(object vrpEntity);
        void Bind(T vrpControl, PropertyInfo vrpEntityProperty);
    }
}
