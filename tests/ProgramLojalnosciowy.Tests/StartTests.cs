/*
 * These xUnit tests drive the loyalty program's startup and its settings dialog through real
 * WinForms controls and the database. Each test instance creates and shows the main form, then
 * disposes it, so every test runs after that startup. The settings tests find editors by control
 * names equal to parameter names, set their values, set a DialogResult and call Bind. They then
 * read the values back through a new Cl_Parameter. Tests share the static Cl_Common.Common and its
 * connection.
 */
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
using ProgramLojalnosciowy.Helper;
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
			// The first test checks the licence, session, login and menu state that exists once
			// the form is shown.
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
			// The buttons are reversed so their order can be compared with CreateMenu's order,
			// with "Ustawienia" expected as the last caption.
			string[] vrlCaptions = vrcMainForm.Controls.Find("grcMenu", true)[0].Controls.OfType<SimpleButton>().Reverse().Select(b => b.Text).ToArray();
			Assert.Equal(new Cl_MenuBuilder().CreateMenu().Select(e => e.Caption).Concat(new[] { "Ustawienia" }), vrlCaptions);
		}

		[Fact]
		public void Settings_SavesChangedParametersAfterOk_AndNotAfterCancel()
		{
			Cl_Parameter vrlBefore = new Cl_Parameter();
			// Appending ",7" and inverting the flag make both values differ from what is stored,
			// so a save is visible on read-back.
			string vrlServiceUsers = vrlBefore.ServiceUserIdes + ",7";
			bool vrlRewriteOwner = !vrlBefore.RewriteCardOwnerOnDocument;
			// Cancel runs first, so an unchanged stored flag shows that Cancel saved nothing
			// before OK writes the same values.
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
			// Host own fields of collective (pwp_TypObiektu 3) and of retail (4) sales invoices.
			Func<int, string> vrlAddField = vrpObjectType =>
			{
				// An 8-character random suffix keeps the name unique, so the Single lookups match
				// only the row inserted here, even if earlier runs left rows behind.
				string vrlFieldName = "Karta " + Guid.NewGuid().ToString("N").Substring(0, 8);
				using (SqlCommand vrlCommand = new SqlCommand("INSERT INTO pw_Pole (pwp_TypObiektu, pwp_Pole, pwp_Nazwa) VALUES (@Type, 'pwd_Tekst03', @Name)", elmeTia.Utilities.Cl_Connection.Connection))
				{
					vrlCommand.Parameters.AddWithValue("@Type", vrpObjectType);
					vrlCommand.Parameters.AddWithValue("@Name", vrlFieldName);
					vrlCommand.ExecuteNonQuery();
				}
				return vrlFieldName;
			};
			string vrlName = vrlAddField(3);
			string vrlRetailName = vrlAddField(4);
			int vrlId;
			using (Frm_Settings vrlForm = new Frm_Settings(Cl_Common.Common, Enumerable.Empty<Cl_FoundModule<I_MainProgram>>()))
			{
				LookUpEdit vrlEditor = (LookUpEdit)vrlForm.Controls.Find(Cl_ParameterName.cnsSalesInvoiceCollectedOwnField, true)[0];
				// Every description ends before the values begin.
				Assert.All(vrlEditor.Parent.Controls.OfType<LabelControl>(), l => Assert.True(l.Left + l.PreferredWidth < vrlEditor.Left, l.Text));
				List<ClE_ExtendedOwnField> vrlFields = (List<ClE_ExtendedOwnField>)vrlEditor.Properties.DataSource;
				// The collective-invoice list must not offer a field named "Uwagi lojalnościowe".
				Assert.DoesNotContain(vrlFields, f => f.Name == "Uwagi lojalnościowe");
				vrlId = vrlFields.Single(f => f.Name == vrlName).Id;
				vrlEditor.EditValue = vrlId;
				LookUpEdit vrlRetailEditor = (LookUpEdit)vrlForm.Controls.Find(Cl_ParameterName.cnsSalesInvoiceDetailOwnField, true)[0];
				vrlRetailEditor.EditValue = ((List<ClE_ExtendedOwnField>)vrlRetailEditor.Properties.DataSource).Single(f => f.Name == vrlRetailName).Id;
				// With DialogResult set to OK, Bind saves the chosen ids, and the check after the
				// using block reads the collective one back as a string.
				vrlForm.DialogResult = DialogResult.OK;
				vrlForm.Bind();
			}
			Assert.Equal(vrlId.ToString(), new Cl_Parameter().SalesInvoiceCollectedOwnField);
			// A retail sales invoice (subtype 3) keeps its card number in the field chosen for retail invoices.
			Assert.Equal(vrlRetailName, Cl_OwnFieldHelper.GetOwnFieldName(2, 3));
		}

		[Fact]
		public void Parameter_WithoutStoredValue_ReadsItsDefault()
		{
			Cl_Parameter vrlParameter = new Cl_Parameter();
			// A parameter with no stored value reads as its default through the indexer, here the
			// string "False", while a parameter without a default reads as null.
			Assert.Equal("False", vrlParameter[Cl_ParameterName.cnsShowAssignCard]);
			Assert.Null(vrlParameter.ReceiptReturnNotExistOwnField);
		}

		/// <summary>
		/// Each call opens a new dialog, and the DialogResult passed in decides whether Bind stores
		/// the two edited values.
		/// </summary>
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
