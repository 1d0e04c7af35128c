/*
 * Exposes an integer Id; repository Delete treats zero as an unsaved entity.
 */
namespace ProgramLojalnosciowyModel.Utilities
{
    public interface I_Id
    {
        int Id
        {
            get;
            set;
        }
    }
}
