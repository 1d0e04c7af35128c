/*
 * Reads the host demo documents through Cl_Document, Cl_OwnFieldHelper and Cl_DocumentManager, and
 * compares them with known values. Cl_HostSessionFixture sets the licence and then the session on
 * Cl_Common.Common and starts the session once per test class. It disposes the session at the end
 * and is shared by every test class here. LoadHostDocument opens a host document by id, which the
 * tests wrap in Cl_Document before loading its lines. Cl_DialogAnswer answers the confirmation
 * that the card-owner rewrite asks for and counts the answers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities;
using elmeTia.Utilities.Session;
using galreVio;
using galreVio.Parameters;
using InsERT;
using ProgramLojalnosciowy.CalculationPoints.Interface;
using ProgramLojalnosciowy.CalculationPoints.Utilities;
using ProgramLojalnosciowy.Document;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowyModel;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Opens the host session as the program's start does: the licence on the common object, then the
    /// session, which fills Cl_ProgramProperties.
    /// </summary>
    public class Cl_HostSessionFixture : IDisposable
    {
        public Cl_HostSessionFixture()
        {
            I_Common vrlCommon = Cl_Common.Common;
            // The licence is set before the session, and the session is started before any test of
            // the class runs.
            vrlCommon.SetLicense(new Cl_SubiektLicense());
            vrlCommon.SetSession(new Cl_HostSession());
            vrlCommon.Session.StartSession();
        }

        public void Dispose()
        {
            Cl_Common.Common.Session.Dispose();
        }
    }

    /// <summary>
    /// Host documents (the demo data of Host.sql) through the document layer, the own-field helper and
    /// the card hook.
    /// </summary>
    public class DocumentTests : IClassFixture<Cl_HostSessionFixture>
    {
        /// <summary>
        /// Answers every modal window (the message boxes) with the given result while it lives.
        /// </summary>
        internal sealed class Cl_DialogAnswer : IDisposable
        {
            /// <summary>
            /// This is a WinForms timer, so it ticks only while a message loop runs, such as the
            /// loop of a message box shown on the test thread.
            /// </summary>
            private readonly Timer vrcTimer = new Timer { Interval = 100 };

            public Cl_DialogAnswer(DialogResult vrpAnswer)
            {
                vrcTimer.Tick += (vrpSender, vrpArgs) =>
                {
                    foreach (Form vrlForm in Application.OpenForms.Cast<Form>().Where(vrlForm => vrlForm.Modal).ToList())
                    {
                        // Every modal form answered is counted, which lets a test check how many
                        // questions were asked.
                        Answered++;
                        vrlForm.DialogResult = vrpAnswer;
                    }
                };
                vrcTimer.Start();
            }

            public int Answered { get; private set; }

            public void Dispose()
            {
                // Disposing the timer stops the answering, so modal windows shown afterwards are
                // no longer closed.
                vrcTimer.Dispose();
            }
        }

        private static SuDokument LoadHostDocument(int vrpId)
        {
            return Cl_ProgramProperties.vrsNavireo.SuDokumentyManager.WczytajDokument(vrpId);
        }

        [Fact]
        public void Document_LoadsSaleInvoiceWithLines()
        {
            using (Cl_Document vrlDocument = new Cl_Document(LoadHostDocument(1)))
            {
                vrlDocument.LoadPositions();
                // Loading again reads the lines afresh instead of adding them a second time.
                vrlDocument.LoadPositions();

                Assert.Equal(E_DocumentType.SalesInvoice, vrlDocument.DocumentType);
                Assert.Equal("FS 1/2024", vrlDocument.FullNumber);
                Assert.Equal(new DateTime(2024, 3, 4, 10, 15, 0), vrlDocument.IssueDate);
                Assert.Equal(1, vrlDocument.CustomerId);
                Assert.Equal(E_DocumentStatus.Accepted, vrlDocument.Status);
                Assert.Equal(new[] { 1, 3, 5, 9 }, vrlDocument.Lines.Select(vrlLine => vrlLine.SystemProductId));
                Assert.Equal(new[] { 24m, 48m, 10m, 1m }, vrlDocument.Lines.Select(vrlLine => vrlLine.Quantity));
                I_DocumentLine vrlLine2 = vrlDocument.Lines.ElementAt(1);
                Assert.Equal(2, vrlLine2.No);
                Assert.Equal(3.25m, vrlLine2.Price);
                Assert.Equal(5m, vrlLine2.Discount);
                // Worked: 48 × 3.25 = 156 net before discount, and 5% off gives 148.20. With 23%
                // VAT that is 182.286, rounded to 182.29.
                Assert.Equal(148.20m, vrlLine2.ValueNet);
                Assert.Equal(182.29m, vrlLine2.ValueGros);
                // The line's CustomerId (3) differs from the document's customer (1).
                Assert.Equal(3, vrlLine2.CustomerId);
                Assert.Equal(1, vrlLine2.ProductGroupId);
            }
        }

        [Fact]
        public void Document_LoadsSaleReturnAsCorrectionDifferences()
        {
            // Document 6 is a sale return whose source is document 1.
            using (Cl_Document vrlDocument = new Cl_Document(LoadHostDocument(6)))
            {
                vrlDocument.LoadPositions();

                Assert.Equal(E_DocumentType.SaleReturn, vrlDocument.DocumentType);
                Assert.Equal(new[] { 1 }, vrlDocument.SourceDocuments);
                // The return is read as difference lines: one line of product 3, six pieces fewer,
                // with a price of 0.
                I_DocumentLine vrlLine = Assert.Single(vrlDocument.Lines);
                Assert.Equal(3, vrlLine.SystemProductId);
                Assert.Equal(-6m, vrlLine.Quantity);
                Assert.Equal(-6m, vrlLine.MeasureQuantity);
                Assert.Equal(0m, vrlLine.Price);
                // Worked: 6 × 3.25 less 5% is 18.525, rounded to 18.53 net, and 18.53 × 1.23 =
                // 22.79 gross. Both values are negative for a return.
                Assert.Equal(-18.53m, vrlLine.ValueNet);
                Assert.Equal(-22.79m, vrlLine.ValueGros);
            }
        }

        [Fact]
        public void OwnFieldHelper_FindsAndSavesTheCardNumberField()
        {
            // pw_Pole 1: the card number field of sales invoices.
            Cl_Common.Parameter[Cl_ParameterName.cnsSalesInvoiceOwnField] = 1;

            // Looks up the field name for 2 and 0, the same pair that EngineTests.NewDocument
            // writes as dok_typ and dok_podtyp for a sale.
            string vrlName = Cl_OwnFieldHelper.GetOwnFieldName(2, 0);
            Assert.Equal("Karta lojalnościowa", vrlName);
            using (Cl_Document vrlDocument = new Cl_Document(LoadHostDocument(1)))
            {
                // Document 1 already holds K0001 in that field.
                Assert.Equal("K0001", vrlDocument.GetOwnFieldValue(vrlName));
            }

            // Writes to document 5, then reloads the document to read the value back through the
            // document layer.
            Cl_OwnFieldHelper.SaveOwnFieldValue(5, E_ExtendedOwnFieldObjectType.SalesInvoice, "K0777");
            using (Cl_Document vrlDocument = new Cl_Document(LoadHostDocument(5)))
            {
                Assert.Equal("K0777", vrlDocument.GetOwnFieldValue(vrlName));
            }
        }

        [Fact]
        public void DocumentManager_CopiesTheCardOwnerOntoTheDocument_AfterConfirmation()
        {
            Cl_Common.Parameter[Cl_ParameterName.cnsRewriteCardOwnerOnDocument] = true;
            // A unique card number, so the lookup by number can find only this card.
            string vrlNumber = "D" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // The card of worker 2 (Piotr Wiśniewski) of customer 1.
                vrlModel.Card.Add(new ClE_Card { Number = vrlNumber, Name = "Karta pracownika", IssueDate = DateTime.Today, ObjectId = 2, ObjectType = 7, Active = true });
                vrlModel.SaveChanges();
            }
            // PA 1/2024 of customer 2: a document that has a customer asks before it is overwritten.
            SuDokument vrlDocument = LoadHostDocument(3);

            // Yes answers the question that is shown because the document already has a customer.
            using (Cl_DialogAnswer vrlAnswer = new Cl_DialogAnswer(DialogResult.Yes))
            {
                // Runs on the test thread, so the timer answers the confirmation from inside its
                // message box loop.
                new Cl_DocumentManager().SetDocumentDataBaseOnCardNumber(vrlDocument, vrlNumber);
                // Exactly one question was asked.
                Assert.Equal(1, vrlAnswer.Answered);
            }

            // The card's owning customer 1 replaces customer 2 as both payer and receiver, and
            // Odebral receives the worker card's name.
            Assert.Equal(1, Convert.ToInt32(vrlDocument.KontrahentId));
            Assert.Equal(1, Convert.ToInt32(vrlDocument.OdbiorcaId));
            Assert.Equal("Piotr Wiśniewski", vrlDocument.Odebral);
            vrlDocument.Zamknij();
        }
    }
}
