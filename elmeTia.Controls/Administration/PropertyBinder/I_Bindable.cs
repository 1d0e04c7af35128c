/*
 * Contract for binding a control of type T to a named parameter; Bind returns the binder so calls
 * can be chained.
 */
namespace elmeTia.Controls.Administration.PropertyBinder
{
    public interface I_Bindable<T>
    {
        I_Bindable<T> Bind(T vrpControl, string vrpParameterName);
        bool BindToControl();
        bool BindToParameter();
        void SaveParameters();
    }
}
