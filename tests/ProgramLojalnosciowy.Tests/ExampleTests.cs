/*
 * Runs the DocumentPoints console program in process for a sale document and a card, capturing its
 * exit code and all its console text, and checks what it leaves in the loyalty tables and the
 * host's document tables. The first test seeds a uniquely named program with a policy and a card,
 * scores document 2 twice and checks that the repeat changes neither the output nor the balance.
 * It then turns on owner rewriting and checks that the dialog's answer decides who the document's
 * payer and recipient become. The second test covers the two lookup failures.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowyModel;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
	/// <summary>
	/// The examples: the host's part on a sale document (DocumentPoints).
	/// </summary>
	public class ExampleTests
	{
		/// <summary>
		/// Runs DocumentPoints with these arguments; its exit code, and what it wrote (output and errors).
		/// </summary>
		private static Tuple<int, string> RunDocumentPoints(params string[] vrpArgs)
		{
			// Both streams go to one StringWriter, so the captured text keeps output and errors in
			// the order they were written.
			TextWriter vrlOut = Console.Out, vrlError = Console.Error;
			StringWriter vrlWriter = new StringWriter();
			Console.SetOut(vrlWriter);
			Console.SetError(vrlWriter);
			try
			{
				// The text is read inside the try, while the redirection is still in place, so it
				// holds everything Main wrote.
				return Tuple.Create(DocumentPoints.Program.Main(vrpArgs), vrlWriter.ToString());
			}
			finally
			{
				// Restoring in finally keeps later tests writing to the real console even when
				// Main throws.
				Console.SetOut(vrlOut);
				Console.SetError(vrlError);
			}
		}

		/// <summary>
		/// Settings from Cl_Common.Parameter persist after this test, so the owner-rewrite flag is
		/// put back to false at the end.
		/// </summary>
		[Fact]
		public void DocumentPoints_ScoresTheDocumentForTheCard_AndAgainWithoutChangingTheBalance()
		{
			// A random suffix keeps the program name and card number new on every run against the
			// shared database, so the output line and the card lookup match only this test's rows.
			string vrlName = "Program " + Guid.NewGuid().ToString("N").Substring(0, 8), vrlNumber = "E" + Guid.NewGuid().ToString("N").Substring(0, 12);
			Cl_ProgramProperties.User = new Cl_LoginUser { Id = 1, FullName = "Jan Tester", Login = "TEST" };
			using (Cl_Model vrlModel = new Cl_Model())
			{
				// 3 points for each full 10 of the document's net value; the card of customer 3 (Delta).
				vrlModel.Policy.Add(new ClE_Policy { Program = new ClE_Program { Name = vrlName, State = 1, PoolId = 2 }, Value = 10m, Points = 3 });
				vrlModel.Card.Add(new ClE_Card { Number = vrlNumber, Name = "Karta klienta", IssueDate = DateTime.Today, ObjectId = 3, ObjectType = 1, Active = true });
				vrlModel.SaveChanges();
			}
			((I_Common)Cl_Common.Common).SetLicense(new Cl_SubiektLicense());
			// The own-field setting and the disabled owner rewrite apply to the two runs below, so
			// no question dialog is expected in them.
			Cl_Common.Parameter[Cl_ParameterName.cnsSalesInvoiceOwnField] = 1;
			Cl_Common.Parameter[Cl_ParameterName.cnsRewriteCardOwnerOnDocument] = false;
			// Sums every CustomerPoint row of customer 3 in pool 2, which is the balance this
			// program's points go to.
			Func<long?> vrlBalance = () =>
			{
				using (Cl_Model vrlModel = new Cl_Model())
					return vrlModel.CustomerPoint.Where(p => p.CustomerId == 3 && p.PoolId == 2).ToList().Sum(p => p.Points);
			};

			// FS 2/2024 of customer 3: 144.29 net.
			Tuple<int, string> vrlFirst = RunDocumentPoints("2", vrlNumber);
			// Worked number: 144.29 net holds 14 full tens, and 14 × 3 = 42, the figure the output
			// line must show.
			long? vrlAfterFirst = vrlBalance();
			// The second run must end with exit code 0 and print exactly the same text as the
			// first.
			Assert.Equal(Tuple.Create(0, vrlFirst.Item2), RunDocumentPoints("2", vrlNumber));
			Assert.Contains(vrlName + ": 42" + Environment.NewLine, vrlFirst.Item2);
			// An unchanged balance after the repeat shows that the document is not scored twice.
			Assert.Equal(vrlAfterFirst, vrlBalance());
			using (Cl_Model vrlModel = new Cl_Model())
			{
				// The card number is expected in the text column of document 2's extended-field
				// row (object 2, type 1).
				Assert.Equal(vrlNumber, vrlModel.Database.SqlQuery<string>("SELECT pwd_Tekst01 FROM pw_Dane WHERE pwd_IdObiektu = 2 AND pwd_TypObiektu = 1").Single());
			}

			// With the owner rewritten the example saves the document: "Nie" keeps its customer (3), "Tak" names the card's owner (1).
			Cl_Common.Parameter[Cl_ParameterName.cnsRewriteCardOwnerOnDocument] = true;
			// A fresh document and a card of customer 1 are used, so the owner-rewrite cases do
			// not touch document 2.
			string vrlDocumentId = EngineTests.NewDocument(2, 3, null, null, new[] { 1m, 10m, 2.5m }).ToString();
			string vrlOwnersCard = EngineTests.NewCard(1).Number;
			// Returns the payer id followed by the recipient id of the new document.
			Func<int[]> vrlCustomers = () =>
			{
				using (Cl_Model vrlModel = new Cl_Model())
					return vrlModel.Database.SqlQuery<int>("SELECT dok_PlatnikId FROM dok__Dokument WHERE dok_Id = @p0 UNION ALL SELECT dok_OdbiorcaId FROM dok__Dokument WHERE dok_Id = @p0",
						int.Parse(vrlDocumentId)).ToArray();
			};
			// Each case pairs the dialog's answer with the customer id both document parties must
			// then hold.
			foreach (Tuple<DialogResult, int> vrlCase in new[] { Tuple.Create(DialogResult.No, 3), Tuple.Create(DialogResult.Yes, 1) })
			{
				using (DocumentTests.Cl_DialogAnswer vrlAnswer = new DocumentTests.Cl_DialogAnswer(vrlCase.Item1))
				{
					Assert.Equal(0, RunDocumentPoints(vrlDocumentId, vrlOwnersCard).Item1);
					// Exactly one dialog must come up on each run.
					Assert.Equal(1, vrlAnswer.Answered);
				}
				Assert.Equal(new[] { vrlCase.Item2, vrlCase.Item2 }, vrlCustomers());
			}
			Cl_Common.Parameter[Cl_ParameterName.cnsRewriteCardOwnerOnDocument] = false;
		}

		[Fact]
		public void DocumentPoints_UnknownDocumentOrCard_EndsWithTheProgramsMessage()
		{
			// Exit code 1 and output consisting of the message alone; nothing else may be written.
			Assert.Equal(Tuple.Create(1, "Nie istnieje dokument o podanym identyfikatorze" + Environment.NewLine), RunDocumentPoints("999999", "K0001"));
			// An existing document with an unknown card fails in the same way, with the card
			// message.
			Assert.Equal(Tuple.Create(1, "Nie istnieje karta o podanym numerze" + Environment.NewLine), RunDocumentPoints("2", "X-BRAK"));
		}
	}
}
