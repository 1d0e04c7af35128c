/*
 * Builds from scratch everything the points engine needs, then scores host documents through it.
 * NewDocument writes a host document and its lines with plain SQL, and NewProgram and NewPolicy
 * store a program in a pool made just for it. NewCard stores an active card of a customer, and
 * CustomerPanelTests reuses it. Score loads a document with its lines into Cl_Document and runs
 * Cl_CalculationPoints for one card and program. Balance reads the pool balance back after
 * checking it against the point log. Some tests change global values in Cl_Common.Parameter, which
 * stay set for the tests that follow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Utilities;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowy.CalculationPoints;
using ProgramLojalnosciowy.CalculationPoints.Utilities;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowyCommon;
using ProgramLojalnosciowyModel;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// The points engine on host documents: each test makes its own pool, program, policies, card and
    /// documents, and scores only its own program, so other data does not change what it sees.
    /// </summary>
    public class EngineTests : IClassFixture<Cl_HostSessionFixture>
    {
        /// <summary>
        /// A stored host document (warehouse 1, customer vrpCustomerId) with lines of product, quantity
        /// and net price (VAT 23%); a return (type 6) names its sale as the source.
        /// </summary>
        internal static int NewDocument(int vrpType, int vrpCustomerId, int? vrpCategoryId, int? vrpSourceId, params decimal[][] vrpLines)
        {
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.ConnectionString))
            {
                vrlConnection.Open();
                // The customer id is used as both payer and receiver. Subtype 0, the number TEST
                // and warehouse 1 are fixed, and dok_dodokid holds the source document of a
                // return.
                SqlCommand vrlCommand = new SqlCommand("insert into dok__dokument (dok_typ, dok_podtyp, dok_nrpelny, dok_katid, dok_platnikid, dok_odbiorcaid, dok_magid, dok_dodokid) "
                    + "values (@typ, 0, 'TEST', @kat, @kh, @kh, 1, @zrodlo) returning dok_id", vrlConnection);
                vrlCommand.Parameters.AddWithValue("@typ", vrpType);
                // Nullable ids are bound with an explicit Int type, and a null id is sent as
                // DBNull.
                vrlCommand.Parameters.Add("@kat", SqlDbType.Int).Value = (object)vrpCategoryId ?? DBNull.Value;
                vrlCommand.Parameters.AddWithValue("@kh", vrpCustomerId);
                vrlCommand.Parameters.Add("@zrodlo", SqlDbType.Int).Value = (object)vrpSourceId ?? DBNull.Value;
                // The returning clause hands back the new dok_id, which every line then
                // references.
                int vrlId = Convert.ToInt32(vrlCommand.ExecuteScalar());
                // Each line array is [product, quantity, net price], and every line is stored with
                // ob_lp 1.
                foreach (decimal[] vrlLine in vrpLines)
                {
                    vrlCommand = new SqlCommand("insert into dok_pozycja (ob_dokhanid, ob_lp, ob_towid, ob_ilosc, ob_cenanetto, ob_wartnetto, ob_wartbrutto) values (@dok, 1, @tw, @il, @cena, @netto, @brutto)", vrlConnection);
                    vrlCommand.Parameters.AddWithValue("@dok", vrlId);
                    vrlCommand.Parameters.AddWithValue("@tw", (int)vrlLine[0]);
                    vrlCommand.Parameters.AddWithValue("@il", vrlLine[1]);
                    vrlCommand.Parameters.AddWithValue("@cena", vrlLine[2]);
                    // Worked: [1, 10, 2.5] gives 25 net and 30.75 gross (25 × 1.23, rounded to two
                    // places).
                    vrlCommand.Parameters.AddWithValue("@netto", vrlLine[1] * vrlLine[2]);
                    vrlCommand.Parameters.AddWithValue("@brutto", Math.Round(vrlLine[1] * vrlLine[2] * 1.23m, 2));
                    vrlCommand.ExecuteNonQuery();
                }
                return vrlId;
            }
        }

        /// <summary>
        /// A new active program in a pool of its own (the pool id is returned), with the policies given.
        /// </summary>
        private static ClE_Program NewProgram(params ClE_Policy[] vrpPolicies)
        {
            using (SqlConnection vrlConnection = new SqlConnection(Cl_Connection.ConnectionString))
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlConnection.Open();
                // The pool gets a unique name. Its new id, returned by the insert, becomes the
                // PoolId of a program with State 1.
                SqlCommand vrlCommand = new SqlCommand("insert into zzs_loy_pool (pu_nazwa) values (@n) returning pu_id", vrlConnection);
                vrlCommand.Parameters.AddWithValue("@n", "Pula " + Guid.NewGuid().ToString("N"));
                ClE_Program vrlProgram = new ClE_Program { Name = "Program " + Guid.NewGuid().ToString("N"), State = 1, PoolId = Convert.ToInt32(vrlCommand.ExecuteScalar()) };
                foreach (ClE_Policy vrlPolicy in vrpPolicies)
                {
                    vrlProgram.PolicyList.Add(vrlPolicy);
                }
                // Saving through the model stores the program with its policies and fills in the
                // program Id that the tests score by.
                vrlModel.Program.Add(vrlProgram);
                vrlModel.SaveChanges();
                return vrlProgram;
            }
        }

        private static ClE_Policy NewPolicy(bool vrpByQuantity, decimal vrpValue, int vrpPoints, int[] vrpProducts, int[] vrpGroups)
        {
            // CalculateType true scores by quantity and false by net value. Value is the amount or
            // quantity that earns Points, and SumPositions is set on every policy made here.
            ClE_Policy vrlPolicy = new ClE_Policy { CalculateType = vrpByQuantity, PriceType = false, Value = vrpValue, Points = vrpPoints, SumPositions = true };
            foreach (int vrlProduct in vrpProducts)
            {
                // Products are linked with ObjectType 1, and product groups are linked by id
                // alone.
                vrlPolicy.Products.Add(new ClE_PolicyProduct { ObjectId = vrlProduct, ObjectType = 1 });
            }
            foreach (int vrlGroup in vrpGroups)
            {
                vrlPolicy.ProductGroups.Add(new ClE_PolicyProductGroup { ProductGroupId = vrlGroup });
            }
            return vrlPolicy;
        }

        internal static ClE_Card NewCard(int vrpCustomerId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // The number is E plus 12 hex digits of a new GUID, so each call gives a distinct
                // number. ObjectType 1 with ObjectId ties the card to the customer.
                ClE_Card vrlCard = new ClE_Card { Number = "E" + Guid.NewGuid().ToString("N").Substring(0, 12), Name = "Karta", IssueDate = DateTime.Today, ObjectId = vrpCustomerId, ObjectType = 1, Active = true };
                vrlModel.Card.Add(vrlCard);
                vrlModel.SaveChanges();
                return vrlCard;
            }
        }

        /// <summary>
        /// Scores the host document for the card in the program, as the recalculation does.
        /// </summary>
        private static void Score(int vrpDocumentId, ClE_Card vrpCard, int vrpProgramId)
        {
            // Lines are loaded before the engine is built, so the engine works on the stored
            // lines.
            using (Cl_Document vrlDocument = new Cl_Document(Cl_ProgramProperties.vrsNavireo.SuDokumentyManager.WczytajDokument(vrpDocumentId)))
            {
                vrlDocument.LoadPositions();
                // The same card is passed in both card positions.
                using (Cl_CalculationPoints vrlEngine = new Cl_CalculationPoints(vrlDocument, true, vrpCard, vrpCard, true))
                {
                    vrlEngine.Calculate(true, vrpProgramId, true);
                }
            }
        }

        /// <summary>
        /// The customer's balance in the pool, after checking that it equals the sum of its log.
        /// </summary>
        private static long Balance(int vrpCustomerId, int vrpPoolId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // Rows are summed in memory after ToList, with null points counted as 0.
                long vrlBalance = vrlModel.CustomerPoint.Where(p => p.CustomerId == vrpCustomerId && p.PoolId == vrpPoolId).ToList().Sum(p => p.Points ?? 0);
                // Checked on every read: the balance in CustomerPoint equals the sum of the
                // PointLog entries for the same customer and pool.
                Assert.Equal(vrlBalance, vrlModel.PointLog.Where(l => l.CustomerId == vrpCustomerId && l.PoolId == vrpPoolId).ToList().Sum(l => (long)(l.Points ?? 0)));
                return vrlBalance;
            }
        }

        [Fact]
        public void Calculate_ScoresByValueAndByQuantityOfItsProducts_AndScoringAgainKeepsTheBalance()
        {
            // 1 point a 10 zł net of product 1, 3 points a 2 pieces of product 5; product 3 is in neither.
            ClE_Program vrlProgram = NewProgram(NewPolicy(false, 10m, 1, new[] { 1 }, new int[0]), NewPolicy(true, 2m, 3, new[] { 5 }, new int[0]));
            ClE_Card vrlCard = NewCard(2);
            // Lines: product 1, 10 at 2.5 (25 zł net); product 5, 5 at 5; product 3, 10 at 10.
            int vrlDocument = NewDocument(2, 2, null, null, new[] { 1m, 10m, 2.5m }, new[] { 5m, 5m, 5m }, new[] { 3m, 10m, 10m });

            Score(vrlDocument, vrlCard, vrlProgram.Id);
            // Worked: 25 zł holds 2 whole tens, giving 2 points, and 5 pieces hold 2 whole pairs,
            // giving 6 points. Product 3 gives nothing.
            Assert.Equal(2 + 6, Balance(2, vrlProgram.PoolId.Value));
            // Scoring the same document again, this time with program id 0, must leave the total
            // at 8.
            Score(vrlDocument, vrlCard, 0);
            Assert.Equal(8, Balance(2, vrlProgram.PoolId.Value));
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // There is still a single ProgramPoint row for the document and program, holding
                // the same 8.
                Assert.Equal(8, vrlModel.ProgramPoint.Single(p => p.DocumentId == vrlDocument && p.ProgramId == vrlProgram.Id).Points);
            }
        }

        [Fact]
        public void Calculate_ReturnTakesPointsBack_OnlyWhenReturnsCount()
        {
            ClE_Program vrlProgram = NewProgram(NewPolicy(false, 10m, 1, new[] { 1 }, new int[0]));
            ClE_Card vrlCard = NewCard(4);
            // The sale is 20 pieces at 2.5, which is 50 zł net and 5 points.
            int vrlSale = NewDocument(2, 4, null, null, new[] { 1m, 20m, 2.5m });
            // 12 of the 20 pieces come back: -30 zł net.
            int vrlReturn = NewDocument(6, 4, null, vrlSale, new[] { 1m, 12m, 2.5m });
            Score(vrlSale, vrlCard, vrlProgram.Id);
            // Returns carry the card in their own field (Host.sql: own field 2), as a set-up program has it.
            Cl_Common.Parameter[Cl_ParameterName.cnsSalesReturnOwnField] = 2;

            Cl_Common.Parameter[Cl_ParameterName.cnsCalculatePointForReturn] = false;
            // While returns do not count, scoring the return changes nothing and the balance stays
            // at 5.
            Score(vrlReturn, vrlCard, vrlProgram.Id);
            Assert.Equal(5, Balance(4, vrlProgram.PoolId.Value));

            Cl_Common.Parameter[Cl_ParameterName.cnsCalculatePointForReturn] = true;
            // Worked: the return is 12 × 2.5 = -30 zł, taking back 3 points, so 5 - 3 = 2.
            Score(vrlReturn, vrlCard, vrlProgram.Id);
            Assert.Equal(2, Balance(4, vrlProgram.PoolId.Value));
            // The parameter is global, so it is set back to false for the tests that follow.
            Cl_Common.Parameter[Cl_ParameterName.cnsCalculatePointForReturn] = false;
        }

        [Fact]
        public void Calculate_ScoresTheProductGroupAndTheCategoryBonus_NotAPolicyBelowItsThreshold()
        {
            // 1 point a 5 zł net of group 2 (sweets); a points policy from 1000 zł gives nothing here.
            ClE_Policy vrlThreshold = new ClE_Policy { CalculateType = false, PriceType = true, Value = 1m, Points = 100, ConstraintType = false, ConstraintValue = 1000m };
            // The threshold policy has ConstraintValue 1000, while this document is 20 + 4 + 500 =
            // 524 zł net, so the policy stays below its threshold.
            ClE_Program vrlProgram = NewProgram(NewPolicy(false, 5m, 1, new int[0], new[] { 2 }), vrlThreshold);
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // Category 1 gets a bonus of 50 in this program, and the document below is written
                // with category 1.
                vrlModel.ProgramCategory.Add(new ClE_ProgramCategory { ProgramId = vrlProgram.Id, CategoryId = 1, Bonus = 50 });
                vrlModel.SaveChanges();
            }
            ClE_Card vrlCard = NewCard(3);
            // Products 5 and 6 are sweets (20 + 4 zł), product 1 a drink.
            int vrlDocument = NewDocument(2, 3, 1, null, new[] { 5m, 4m, 5m }, new[] { 6m, 2m, 2m }, new[] { 1m, 10m, 50m });

            Score(vrlDocument, vrlCard, vrlProgram.Id);
            using (Cl_Model vrlModel = new Cl_Model())
            {
                List<ClE_ProgramPoint> vrlPoints = vrlModel.ProgramPoint.Where(p => p.DocumentId == vrlDocument).ToList();
                // Worked: the sweets come to 20 + 4 = 24 zł net, which holds 4 whole fives and
                // gives 4 document points. The drink's 500 zł adds nothing.
                Assert.Equal(4, vrlPoints.Single(p => p.Type == (int)E_PointType.Document).Points);
                // The category bonus is stored as a separate row: 50 applied to the 4 points gives
                // 2.
                Assert.Equal(2, vrlPoints.Single(p => p.Type == (int)E_PointType.DocumentSOBonus).Points);
            }
            // The balance holds both rows: 4 + 2.
            Assert.Equal(6, Balance(3, vrlProgram.PoolId.Value));
        }

        [Fact]
        public void CalculatedTransferPoint_MovesThePointsOfTheCardsDocumentsToTheCustomersOtherCard()
        {
            // One point per piece of product 7, and the document below sells 9 pieces.
            ClE_Program vrlProgram = NewProgram(NewPolicy(true, 1m, 1, new[] { 7 }, new int[0]));
            ClE_Card vrlSource = NewCard(1);
            ClE_Card vrlTarget = NewCard(1);
            int vrlDocument = NewDocument(2, 1, null, null, new[] { 7m, 9m, 1m });
            // The document carries the source card in the sales invoices' own field (Host.sql: own field 1).
            Cl_Common.Parameter[Cl_ParameterName.cnsSalesInvoiceOwnField] = 1;
            // Stores the source card number in the own field of the object type that matches
            // dok_typ 2 and subtype 0.
            Cl_OwnFieldHelper.SaveOwnFieldValue(vrlDocument, Cl_DocumentHelper.GetDocumentGTObjectType(2, 0), vrlSource.Number);
            Score(vrlDocument, vrlSource, vrlProgram.Id);
            // The balance holds the 9 points of customer 1 before any transfer.
            long vrlSourceBalance = Balance(1, vrlProgram.PoolId.Value);

            List<ClE_TransferPoint> vrlMoved = new List<ClE_TransferPoint>();
            // The target card is passed first and the source card second.
            using (Cl_CalculationPoints vrlEngine = new Cl_CalculationPoints(vrlTarget, vrlSource))
            {
                // First pass, with false: vrlMoved lists the document's 9 points, and the
                // customer's balance is unchanged.
                vrlEngine.CalculatedTransferPoint(ref vrlMoved, false);
            }
            Assert.Equal(new[] { 9 }, vrlMoved.Select(m => m.AddPoint));
            Assert.Equal(vrlSourceBalance, Balance(1, vrlProgram.PoolId.Value));

            // The list is cleared, so the second pass's result is checked on its own.
            vrlMoved.Clear();
            using (Cl_CalculationPoints vrlEngine = new Cl_CalculationPoints(vrlTarget, vrlSource))
            {
                // Second pass, with true: the same 9 points are listed, and afterwards the
                // document carries the target card.
                vrlEngine.CalculatedTransferPoint(ref vrlMoved, true);
            }
            // Two cards of one customer: the points stay the customer's, now earned on the target card.
            Assert.Equal(new[] { 9 }, vrlMoved.Select(m => m.AddPoint));
            Assert.Equal(vrlSourceBalance, Balance(1, vrlProgram.PoolId.Value));
            // Reloads the document from the host to read the card number now stored in its own
            // field.
            using (Cl_Document vrlHostDocument = new Cl_Document(Cl_ProgramProperties.vrsNavireo.SuDokumentyManager.WczytajDokument(vrlDocument)))
            {
                Assert.Equal(vrlTarget.Number, vrlHostDocument.GetOwnFieldValue(Cl_OwnFieldHelper.GetOwnFieldName(2, 0)));
            }
        }
    }
}
