using elmeTia.Controls.BaseForms.Interface;

namespace ProgramLojalnosciowy.LoyalityCard.Interface
{
    /// <summary>
    /// Window choosing a worker of a customer as a card owner.
    /// </summary>
    public interface I_LoyalityCardWorkers : I_BaseForm
    {
    }
}
