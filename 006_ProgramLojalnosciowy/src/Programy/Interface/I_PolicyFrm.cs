using System.Windows.Forms;
using ProgramLojalnosciowy.Programy.View;

namespace ProgramLojalnosciowy.Programy
{
    /// <summary>
    /// Okno polityki: kontrolka polityki i kryterium kontrahentów.
    /// </summary>
    public interface I_PolicyFrm
    {
        DialogResult ShowWindow();
        UC_Policy PolicyUserControl { get; }
        UC_AdditionalProductCriterial AdditionalProductCriterial { get; }
    }
}
