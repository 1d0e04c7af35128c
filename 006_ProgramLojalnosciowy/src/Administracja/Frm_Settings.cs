using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter.Entity;
using galreVio;
using galreVio.Parameters;

namespace ProgramLojalnosciowy.Administracja
{
	/// <summary>
	/// Settings of the add-on: a row for each registered parameter with its description and value,
	/// a Tak/Nie choice for yes/no parameters and text for the others. Bind saves what was changed
	/// once the dialog has been closed with OK.
	/// </summary>
	public partial class Frm_Settings : XtraForm
	{
		private readonly Cl_Parameter vrcParameter = Cl_Common.Parameter;
		private readonly Dictionary<ClE_Parameter, BaseEdit> vrcEditors = new Dictionary<ClE_Parameter, BaseEdit>();

		public Frm_Settings(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
		{
			InitializeComponent();
			Text = "Ustawienia - " + vrpCommon.ProgramName;
			int vrlTop = 8;
			foreach (ClE_Parameter vrlParameter in vrcParameter.Parameters)
			{
				pnlParameters.Controls.Add(new LabelControl { Text = vrlParameter.Description, Left = 8, Top = vrlTop + 4 });
				BaseEdit vrlEditor = CreateEditor(vrlParameter);
				vrlEditor.Name = vrlParameter.Name;
				vrlEditor.SetBounds(500, vrlTop, 220, 22);
				pnlParameters.Controls.Add(vrlEditor);
				vrcEditors.Add(vrlParameter, vrlEditor);
				vrlTop += 28;
			}
		}

		/// <summary>
		/// Saves the changed values, only when the dialog was closed with OK.
		/// </summary>
		public void Bind()
		{
			if (DialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			foreach (KeyValuePair<ClE_Parameter, BaseEdit> vrlPair in vrcEditors)
			{
				string vrlValue = vrlPair.Value is RadioGroup ? Convert.ToString(vrlPair.Value.EditValue) : vrlPair.Value.Text;
				if (vrlValue == string.Empty && vrlPair.Key.AllowNullValue)
				{
					vrlValue = null;
				}
				if (vrlValue != Convert.ToString(vrcParameter[vrlPair.Key.Name]))
				{
					vrcParameter[vrlPair.Key.Name] = vrlValue;
				}
			}
		}

		private BaseEdit CreateEditor(ClE_Parameter vrpParameter)
		{
			object vrlValue = vrcParameter[vrpParameter.Name];
			bool vrlFlag;
			if (bool.TryParse(vrpParameter.DefaultValue, out vrlFlag))
			{
				RadioGroup vrlRadioGroup = new RadioGroup();
				vrlRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(false, "Nie"), new RadioGroupItem(true, "Tak") });
				vrlRadioGroup.EditValue = Convert.ToBoolean(vrlValue);
				return vrlRadioGroup;
			}
			return new ComboBoxEdit { EditValue = Convert.ToString(vrlValue) };
		}
	}
}
