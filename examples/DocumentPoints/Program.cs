using System;
using System.Linq;
using elmeTia.Utilities;
using elmeTia.Utilities.Session;
using galreVio;
using InsERT;
using ProgramLojalnosciowy.CalculationPoints;
using ProgramLojalnosciowy.CalculationPoints.Utilities;
using ProgramLojalnosciowy.Document;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowyModel;

namespace DocumentPoints
{
	/// <summary>
	/// The host's part when a sale document with a loyalty card is saved: the card number into the
	/// document's own field, the card's owner onto the document, the document scored, and the points it
	/// earned in each program printed.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// DocumentPoints.exe documentId [cardNumber]; 0 when the document was scored, 1 otherwise.
		/// </summary>
		[STAThread]
		public static int Main(string[] vrpArgs)
		{
			int vrlDocumentId;
			if (vrpArgs.Length < 1 || !int.TryParse(vrpArgs[0], out vrlDocumentId))
			{
				Console.Error.WriteLine("Użycie: DocumentPoints.exe <id dokumentu> [<numer karty>]");
				return 1;
			}
			// The session as the program's start opens it: the licence on the common object, then the host.
			I_Common vrlCommon = Cl_Common.Common;
			vrlCommon.SetLicense(new Cl_SubiektLicense());
			vrlCommon.SetSession(new Cl_HostSession());
			try
			{
				vrlCommon.Session.StartSession();
				SuDokument vrlHostDocument = Cl_ProgramProperties.vrsNavireo.SuDokumentyManager.WczytajDokument(vrlDocumentId);
				if (vrlHostDocument == null)
				{
					throw new ArgumentException("Nie istnieje dokument o podanym identyfikatorze");
				}
				using (Cl_Document vrlDocument = new Cl_Document(vrlHostDocument))
				{
					string vrlCardNumber = vrpArgs.Length > 1 ? vrpArgs[1] : null;
					if (vrlCardNumber == null)
					{
						// No number given: the customer's card, as the card helper picks or asks for it.
						Cl_LoyaltyCardHelper vrlCardHelper = new Cl_LoyaltyCardHelper(vrlDocument.CustomerId);
						vrlCardNumber = vrlCardHelper.SetCard(string.Empty) ? vrlCardHelper.SelectedCardNumber : null;
					}
					ClE_Card vrlCard;
					using (Cl_Model vrlModel = new Cl_Model())
					{
						vrlCard = vrlCardNumber == null ? null : vrlModel.GetCardByNumber(vrlCardNumber).FirstOrDefault();
					}
					if (vrlCard == null)
					{
						throw new ArgumentException("Nie istnieje karta o podanym numerze");
					}
					Cl_OwnFieldHelper.SaveOwnFieldValue(vrlDocumentId, Cl_DocumentHelper.GetDocumentGTObjectType(vrlHostDocument.Typ, vrlHostDocument.Podtyp), vrlCard.Number);
					new Cl_DocumentManager().SetDocumentDataBaseOnCardNumber(vrlHostDocument, vrlCard.Number);
					// The host saves the document its user edited, with the owner the card gave it.
					vrlHostDocument.Zapisz();
					vrlDocument.LoadPositions();
					// The engine checks the document kind itself; the previous card is this card, as ClP_ProgramUc passes it.
					using (Cl_CalculationPoints vrlCalculation = new Cl_CalculationPoints(vrlDocument, true, vrlCard, vrlCard, true))
					{
						vrlCalculation.Calculate(true, 0, true);
					}
					Console.WriteLine("Dokument " + vrlDocument.FullNumber + ", karta " + vrlCard.Number);
				}
				using (Cl_Model vrlModel = new Cl_Model())
				{
					foreach (IGrouping<string, ClE_ProgramPoint> vrlProgram in vrlModel.ProgramPoint.Where(p => p.DocumentId == vrlDocumentId).ToList().GroupBy(p => p.Program.Name))
					{
						Console.WriteLine(vrlProgram.Key + ": " + vrlProgram.Sum(p => p.Points ?? 0));
					}
				}
				return 0;
			}
			catch (Exception vrlException)
			{
				Console.Error.WriteLine(vrlException.Message);
				return 1;
			}
			finally
			{
				vrlCommon.Session.Dispose();
			}
		}
	}
}
