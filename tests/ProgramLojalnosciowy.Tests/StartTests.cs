using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowy.Administracja;
using ProgramLojalnosciowyMain;
using ProgramLojalnosciowyMain.Menu;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
	/// <summary>
	/// The start (main window, licence, host session, menu) and the settings dialog.
	/// </summary>
	public class StartTests : System.IDisposable
	{
		private readonly Frm_ProgramLojanosciowyMain vrcMainForm = new Frm_ProgramLojanosciowyMain();

		public StartTests()
		{
			vrcMainForm.Show();
		}

		public void Dispose()
		{
			vrcMainForm.Dispose();
		}

		[Fact]
		public void MainWindow_SetsLicenceOpensSessionAndShowsMenu()
		{
			Assert.IsType<Cl_SubiektLicense>(Cl_Common.Common.CurrentLicense);
			Assert.True(Cl_Common.Common.Session.IsSessionStarted);
			Assert.Equal("ADMIN", elmeTia.Utilities.Cl_ProgramProperties.User.Login);
			string[] vrlCaptions = vrcMainForm.Controls.Find("grcMenu", true)[0].Controls.OfType<SimpleButton>().Reverse().Select(b => b.Text).ToArray();
			Assert.Equal(new Cl_MenuBuilder().CreateMenu().Select(e => e.Caption).Concat(new[] { "Ustawienia" }), vrlCaptions);
		}

		[Fact]
		public void Settings_SavesChangedParametersAfterOk_AndNotAfterCancel()
		{
			Cl_Parameter vrlBefore = new Cl_Parameter();
			string vrlServiceUsers = vrlBefore.ServiceUserIdes + ",7";
			bool vrlRewriteOwner = !vrlBefore.RewriteCardOwnerOnDocument;
			SaveThroughSettings(DialogResult.Cancel, vrlServiceUsers, vrlRewriteOwner);
			Assert.Equal(vrlBefore.RewriteCardOwnerOnDocument, new Cl_Parameter().RewriteCardOwnerOnDocument);
			SaveThroughSettings(DialogResult.OK, vrlServiceUsers, vrlRewriteOwner);
			Cl_Parameter vrlAfter = new Cl_Parameter();
			Assert.Equal(vrlServiceUsers, vrlAfter.ServiceUserIdes);
			Assert.Equal(vrlRewriteOwner, vrlAfter.RewriteCardOwnerOnDocument);
		}

		[Fact]
		public void Settings_OfferTheHostOwnFieldsOfTheDocumentKindByName_AndSaveTheChosenId()
		{
			// A host own field of collective sales invoices (pwp_TypObiektu 3).
			string vrlName = "Karta " + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (SqlCommand vrlCommand = new SqlCommand("INSERT INTO pw_Pole (pwp_TypObiektu, pwp_Pole, pwp_Nazwa) VALUES (3, 'pwd_Tekst03', @Name)", elmeTia.Utilities.Cl_Connection.Connection))
			{
				vrlCommand.Parameters.AddWithValue("@Name", vrlName);
				vrlCommand.ExecuteNonQuery();
			}
			int vrlId;
			using (Frm_Settings vrlForm = new Frm_Settings(Cl_Common.Common, Enumerable.Empty<Cl_FoundModule<I_MainProgram>>()))
			{
				LookUpEdit vrlEditor = (LookUpEdit)vrlForm.Controls.Find(Cl_ParameterName.cnsSalesInvoiceCollectedOwnField, true)[0];
				// Every description ends before the values begin.
				Assert.All(vrlEditor.Parent.Controls.OfType<LabelControl>(), l => Assert.True(l.Left + l.PreferredWidth < vrlEditor.Left, l.Text));
				List<ClE_ExtendedOwnField> vrlFields = (List<ClE_ExtendedOwnField>)vrlEditor.Properties.DataSource;
				Assert.DoesNotContain(vrlFields, f => f.Name == "Uwagi lojalnościowe");
				vrlId = vrlFields.Single(f => f.Name == vrlName).Id;
				vrlEditor.EditValue = vrlId;
				vrlForm.DialogResult = DialogResult.OK;
				vrlForm.Bind();
			}
			Assert.Equal(vrlId.ToString(), new Cl_Parameter().SalesInvoiceCollectedOwnField);
		}

		[Fact]
		public void Parameter_WithoutStoredValue_ReadsItsDefault()
		{
			Cl_Parameter vrlParameter = new Cl_Parameter();
			Assert.Equal("False", vrlParameter[Cl_ParameterName.cnsShowAssignCard]);
			Assert.Null(vrlParameter.ReceiptReturnNotExistOwnField);
		}

		private static void SaveThroughSettings(DialogResult vrpResult, string vrpServiceUsers, bool vrpRewriteOwner)
		{
			using (Frm_Settings vrlForm = new Frm_Settings(Cl_Common.Common, Enumerable.Empty<Cl_FoundModule<I_MainProgram>>()))
			{
				((BaseEdit)vrlForm.Controls.Find(Cl_ParameterName.cnsServiceUserIdes, true)[0]).EditValue = vrpServiceUsers;
				((BaseEdit)vrlForm.Controls.Find(Cl_ParameterName.cnsRewriteCardOwnerOnDocument, true)[0]).EditValue = vrpRewriteOwner;
				vrlForm.DialogResult = vrpResult;
				vrlForm.Bind();
			}
		}
	}
}
