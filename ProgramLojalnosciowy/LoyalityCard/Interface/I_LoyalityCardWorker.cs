using elmeTia.Controls.BaseForms.Interface;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.LoyalityCard.Interface
{
    /// <summary>
    /// List of the workers of one customer.
    /// </summary>
    public interface I_LoyalityCardWorker : I_BaseList<ClE_Worker>
    {
        int CustomerId { get; }
    }
}
