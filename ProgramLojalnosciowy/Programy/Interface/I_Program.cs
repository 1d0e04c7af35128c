using System.Data;
using elmeTia.Controls.BaseForms.Interface;
using ProgramLojalnosciowy.Administracja;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// The program editor: the program's fields and its category bonuses.
    /// </summary>
    public interface I_Program : I_BaseForm
    {
        /// <summary>
        /// The edited program; 0 for a new one until it is saved.
        /// </summary>
        int ProgramId { get; set; }

        DS_Kategorie.zzs_loh_PobierzBonusyKategoriiDataTable CategoryBonuses { get; }

        /// <summary>
        /// The lists of the lookups (columns id, name): pools, warehouses, customer groups, customer attributes.
        /// </summary>
        void SetLookUps(DataTable vrpPools, DataTable vrpWarehouses, DataTable vrpCustomerGroups, DataTable vrpCustomerAttributes);

        void RewriteValuesFromEntity(ClE_Program vrpProgram);

        void RewriteValuesToEntity(ClE_Program vrpProgram);
    }
}
