using System.Windows.Forms;
using ProgramLojalnosciowy.Programy.View;

namespace ProgramLojalnosciowy.Programy
{
    /// <summary>
    /// The policy window: the policy control and the customers criterion.
    /// </summary>
    public interface I_PolicyFrm
    {
        DialogResult ShowWindow();
        UC_Policy PolicyUserControl { get; }
        UC_AdditionalProductCriterial AdditionalProductCriterial { get; }
    }
}
