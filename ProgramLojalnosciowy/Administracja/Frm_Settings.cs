using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter.Entity;
using galreVio;
using galreVio.Parameters;

namespace ProgramLojalnosciowy.Administracja
{
	/// <summary>
	/// Settings of the add-on: a row for each registered parameter with its description and value,
	/// a Tak/Nie choice for yes/no parameters, the host's own fields of the document kind by name for
	/// the own-field parameters and text for the others. Bind saves what was changed
	/// once the dialog has been closed with OK.
	/// </summary>
	public partial class Frm_Settings : XtraForm
	{
		private readonly Cl_Parameter vrcParameter = Cl_Common.Parameter;
		private readonly Dictionary<ClE_Parameter, BaseEdit> vrcEditors = new Dictionary<ClE_Parameter, BaseEdit>();
		/// <summary>
		/// The document kind whose own field each own-field parameter holds, as Cl_OwnFieldHelper reads
		/// them; the two "do nieistniejącego" kinds are the second subtypes of the return documents.
		/// </summary>
		private static readonly Dictionary<string, E_ExtendedOwnFieldObjectType> vrsOwnFieldObjectTypes = new Dictionary<string, E_ExtendedOwnFieldObjectType>
		{
			{ Cl_ParameterName.cnsReceiptOwnField, E_ExtendedOwnFieldObjectType.SalesReceipt },
			{ Cl_ParameterName.cnsReceiptFiscalizeOwnField, E_ExtendedOwnFieldObjectType.SalesReceiptMM },
			{ Cl_ParameterName.cnsReceiptNamedOwnField, E_ExtendedOwnFieldObjectType.CashMoneyFlow },
			{ Cl_ParameterName.cnsReceiptReturnOwnField, E_ExtendedOwnFieldObjectType.CustomerOrder },
			{ Cl_ParameterName.cnsReceiptReturnNotExistOwnField, E_ExtendedOwnFieldObjectType.WZOrder },
			{ Cl_ParameterName.cnsSalesInvoiceOwnField, E_ExtendedOwnFieldObjectType.SalesInvoice },
			{ Cl_ParameterName.cnsSalesInvoiceAdvanceOwnField, E_ExtendedOwnFieldObjectType.SalesInvoiceAdvance },
			{ Cl_ParameterName.cnsSalesInvoiceCollectedOwnField, E_ExtendedOwnFieldObjectType.SalesInvoiceCollected },
			{ Cl_ParameterName.cnsSalesInvoiceDetailOwnField, E_ExtendedOwnFieldObjectType.SalesInvoiceDetail },
			{ Cl_ParameterName.cnsSalesReturnOwnField, E_ExtendedOwnFieldObjectType.SalesReturn },
			{ Cl_ParameterName.cnsSalesReturnNotExistOwnField, E_ExtendedOwnFieldObjectType.SalesReturnMM }
		};

		public Frm_Settings(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
		{
			InitializeComponent();
			Text = "Ustawienia - " + vrpCommon.ProgramName;
			int vrlTop = 8;
			int vrlLeft = 500;
			foreach (ClE_Parameter vrlParameter in vrcParameter.Parameters)
			{
				LabelControl vrlLabel = new LabelControl { Text = vrlParameter.Description, Left = 8, Top = vrlTop + 4 };
				pnlParameters.Controls.Add(vrlLabel);
				vrlLeft = Math.Max(vrlLeft, vrlLabel.Left + vrlLabel.PreferredWidth + 12);
				BaseEdit vrlEditor = CreateEditor(vrlParameter);
				vrlEditor.Name = vrlParameter.Name;
				vrlEditor.SetBounds(500, vrlTop, 220, 22);
				pnlParameters.Controls.Add(vrlEditor);
				vrcEditors.Add(vrlParameter, vrlEditor);
				vrlTop += 28;
			}
			// The values stand right of the longest description, and the dialog widens by as much.
			foreach (BaseEdit vrlEditor in vrcEditors.Values)
			{
				vrlEditor.Left = vrlLeft;
			}
			Width += vrlLeft - 500;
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
				string vrlValue = vrlPair.Value is RadioGroup || vrlPair.Value is LookUpEdit ? Convert.ToString(vrlPair.Value.EditValue) : vrlPair.Value.Text;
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
			bool vrlDefaultValue;
			if (bool.TryParse(vrpParameter.DefaultValue, out vrlDefaultValue))
			{
				RadioGroup vrlRadioGroup = new RadioGroup();
				vrlRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(false, "Nie"), new RadioGroupItem(true, "Tak") });
				vrlRadioGroup.EditValue = Convert.ToBoolean(vrlValue);
				return vrlRadioGroup;
			}
			E_ExtendedOwnFieldObjectType vrlObjectType;
			if (vrsOwnFieldObjectTypes.TryGetValue(vrpParameter.Name, out vrlObjectType))
			{
				LookUpEdit vrlLookUp = new LookUpEdit { EditValue = vrlValue };
				vrlLookUp.Properties.DataSource = new ClM_ExtendedOwnField().ExtendedFieldList(vrlObjectType);
				vrlLookUp.Properties.DisplayMember = "Name";
				vrlLookUp.Properties.ValueMember = "Id";
				return vrlLookUp;
			}
			return new ComboBoxEdit { EditValue = Convert.ToString(vrlValue) };
		}
	}
}
