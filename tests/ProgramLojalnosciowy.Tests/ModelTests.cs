/*
 * Exercises the loyalty model directly through Cl_Model and Cl_UnitOfWork against the database. It
 * covers saving policies with their child collections, per-pool point summaries, policy-customer
 * links, extended-field values and cards with their audit fields. It also checks that the database
 * refuses a duplicate card number. Each test opens new contexts to read back what an earlier
 * context saved, so assertions see the stored rows and not tracked objects. Rows are added without
 * cleanup, so tests use unique values or compare against a reading taken first.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// The loyalty model (Entity Framework over the SQL Server stand-in) as the add-on uses it.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs with this logged-in user,
        /// whose FullName appears in the cards' audit fields.
        /// </summary>
        public ModelTests()
        {
            Cl_ProgramProperties.User = new Cl_LoginUser { Id = 1, FullName = "Jan Tester", Login = "TEST" };
        }

        private static string NewCardNumber()
        {
            // "T" plus 12 hex digits gives a fresh number on every run, as card numbers must be
            // unique in the database.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        private static ClE_Card NewCard(string vrpNumber, int vrpOwnerId, int vrpOwnerType)
        {
            return new ClE_Card { Number = vrpNumber, Name = "Karta testowa", IssueDate = DateTime.Today, ObjectId = vrpOwnerId, ObjectType = vrpOwnerType, Active = true };
        }

        /// <summary>
        /// Three units of work: the first inserts, the second changes, the third reads back.
        /// </summary>
        [Fact]
        public void UnitOfWork_CommitsPolicyWithChildren_AndChangesThem()
        {
            int vrlId;
            using (var vrlUnitOfWork = new Cl_UnitOfWork())
            {
                var vrlPolicy = new ClE_Policy { Program = new ClE_Program { Name = "Program testowy", State = 1, PoolId = 1 }, Value = 10m, Points = 1 };
                vrlUnitOfWork.PolicyRepository.Add(vrlPolicy);
                // Children added after Add but before Commit are saved with the policy and its new
                // program in one commit.
                vrlPolicy.Products.Add(new ClE_PolicyProduct { ObjectId = 1, ObjectType = 1 });
                vrlPolicy.Products.Add(new ClE_PolicyProduct { ObjectId = 3, ObjectType = 1 });
                vrlPolicy.ProductGroups.Add(new ClE_PolicyProductGroup { ProductGroupId = 2 });
                vrlPolicy.Customers.Add(new ClE_PolicyCustomer { CustomerId = 1 });
                vrlUnitOfWork.Commit();
                // The Id and the Timestamp are only known after Commit.
                vrlId = vrlPolicy.Id;
                Assert.NotNull(vrlPolicy.Timestamp);
            }
            using (var vrlUnitOfWork = new Cl_UnitOfWork())
            {
                var vrlPolicy = vrlUnitOfWork.GetPolicyById(vrlId);
                // The policy is attached to the repository before it is changed, so the new Points
                // value and the added product are saved by Commit.
                vrlUnitOfWork.PolicyRepository.Attach(vrlPolicy);
                vrlPolicy.Points = 5;
                // Product 1 and the only customer link are marked Deleted explicitly; product 3
                // and the product group are left untouched.
                vrlUnitOfWork.SetState(vrlPolicy.Products.Single(p => p.ObjectId == 1), EntityState.Deleted);
                vrlPolicy.Products.Add(new ClE_PolicyProduct { ObjectId = 5, ObjectType = 1 });
                vrlUnitOfWork.SetState(vrlPolicy.Customers.Single(), EntityState.Deleted);
                vrlUnitOfWork.Commit();
            }
            using (var vrlUnitOfWork = new Cl_UnitOfWork())
            {
                var vrlPolicy = vrlUnitOfWork.GetPolicyById(vrlId);
                Assert.Equal(5, vrlPolicy.Points);
                // Product 3 survives, product 1 is gone and product 5 is new; ordering makes the
                // check independent of the row order.
                Assert.Equal(new int?[] { 3, 5 }, vrlPolicy.Products.Select(p => p.ObjectId).OrderBy(p => p));
                Assert.Equal(2, vrlPolicy.ProductGroups.Single().ProductGroupId);
                Assert.Empty(vrlPolicy.Customers);
                Assert.Equal("Program testowy", vrlPolicy.Program.Name);
            }
        }

        /// <summary>
        /// The database is shared, so the summary is compared with a reading taken before the
        /// inserts.
        /// </summary>
        [Fact]
        public void CustomerPointSummary_SumsTheCustomersBalancesPerPool()
        {
            Func<long> vrlPromoPoints = () =>
            {
                using (var vrlUnitOfWork = new Cl_UnitOfWork())
                    return vrlUnitOfWork.GetCustomerPointSummaryList(4).Where(s => s.Pool == "Pula promocyjna").Sum(s => s.Points ?? 0);
            };
            long vrlBefore = vrlPromoPoints();
            using (var vrlModel = new Cl_Model())
            {
                vrlModel.CustomerPoint.Add(new ClE_CustomerPoint { CustomerId = 4, PoolId = 2, Points = 7 });
                // Worked number: the rows of customer 4 add 7 + 5 = 12, since the row with a
                // WorkerId still counts; the 100 points of customer 3 must not appear.
                vrlModel.CustomerPoint.Add(new ClE_CustomerPoint { CustomerId = 4, PoolId = 2, Points = 5, WorkerId = 3 });
                vrlModel.CustomerPoint.Add(new ClE_CustomerPoint { CustomerId = 3, PoolId = 2, Points = 100 });
                vrlModel.SaveChanges();
            }
            Assert.Equal(vrlBefore + 12, vrlPromoPoints());
        }

        [Fact]
        public void PolicyCustomerRelation_IsAddedOnceAndRemoved()
        {
            using (var vrlModel = new Cl_Model())
            {
                var vrlPolicy = new ClE_Policy { Points = 1 };
                vrlModel.Policy.Add(vrlPolicy);
                vrlModel.SaveChanges();
                // The repeated pair (policy, 2) must yield one link, so the result is {2, 3}, not
                // three rows.
                vrlModel.AddPolicyCustomerRelation(vrlPolicy.Id, 2);
                vrlModel.AddPolicyCustomerRelation(vrlPolicy.Id, 2);
                vrlModel.AddPolicyCustomerRelation(vrlPolicy.Id, 3);
                Assert.Equal(new[] { 2, 3 }, vrlModel.zzs_loy_GetRelationPolicyCustomer(vrlPolicy.Id).Select(r => r.pc_cu_id).OrderBy(c => c));
                // Removal takes only the policy id and clears every customer link of that policy.
                vrlModel.RemovePolicyCustomerRelation(vrlPolicy.Id);
                Assert.Empty(vrlModel.zzs_loy_GetRelationPolicyCustomer(vrlPolicy.Id));
            }
        }

        [Fact]
        public void SaveExtendedFieldValue_WritesTheDocumentsCardNumber()
        {
            string vrlNumber = NewCardNumber();
            using (var vrlUnitOfWork = new Cl_UnitOfWork())
                vrlUnitOfWork.SaveExtendedFieldValue(5, 1, "pwd_Tekst01", vrlNumber);
            using (var vrlModel = new Cl_Model())
                Assert.Equal(new int?[] { 5 }, vrlModel.zzs_loy_GetDocumentByCardNumber(vrlNumber, "Karta lojalnościowa", 1).ToList());
        }

        [Fact]
        public void Card_GetsServerDatesAndUser_AndIsFoundWithItsOwner()
        {
            string vrlNumber = NewCardNumber();
            int vrlId;
            using (var vrlModel = new Cl_Model())
            {
                var vrlCard = NewCard(vrlNumber, 2, 7);
                vrlModel.Card.Add(vrlCard);
                vrlModel.SaveChanges();
                vrlId = vrlCard.Id;
                // DateInsert is set without the test assigning it, so it comes from the save path.
                Assert.NotNull(vrlCard.DateInsert);
            }
            using (var vrlModel = new Cl_Model())
            {
                var vrlCard = vrlModel.GetCardList(vrlId).Single();
                Assert.Equal(vrlNumber, vrlCard.Number);
                // UserNameInsert carries the FullName of the user set in the constructor.
                Assert.Equal("Jan Tester", vrlCard.UserNameInsert);
                // DateUpdate stays null until the card is changed after insertion.
                Assert.Null(vrlCard.DateUpdate);
                vrlCard.Active = false;
                // The change is saved in the same context that loaded the card; the third context
                // sees it through a set DateUpdate.
                vrlModel.SaveChanges();
                var vrlOwner = vrlModel.CardOwnerDataGet(vrlNumber).Single();
                // For a card whose owner is object 2 of type 7, the owner lookup reports customer
                // 1 and an employee name.
                Assert.Equal(1, vrlOwner.CustomerId);
                Assert.Equal("Piotr Wiśniewski", vrlOwner.EmployeeName);
            }
            using (var vrlModel = new Cl_Model())
            {
                var vrlCard = vrlModel.GetCardByNumber(vrlNumber).Single();
                Assert.False(vrlCard.Active);
                Assert.NotNull(vrlCard.DateUpdate);
                // The card is listed among customer 1's cards, which fits the customer reported by
                // the owner lookup.
                Assert.Contains(vrlModel.GetCardByCustomerList(1), c => c.Id == vrlId);
            }
        }

        [Fact]
        public void Card_WithATakenNumber_IsRefusedByTheDatabase()
        {
            string vrlNumber = NewCardNumber();
            using (var vrlModel = new Cl_Model())
            {
                vrlModel.Card.Add(NewCard(vrlNumber, 1, 1));
                vrlModel.SaveChanges();
            }
            using (var vrlModel = new Cl_Model())
            {
                vrlModel.Card.Add(NewCard(vrlNumber, 2, 1));
                // The second card with the same number is saved from a new context, so the refusal
                // comes from the database, not from EF's tracking.
                var vrlException = Assert.Throws<DbUpdateException>(() => vrlModel.SaveChanges());
                // The innermost exception must be a SqlException carrying this error number.
                Assert.Equal(2627, Assert.IsType<SqlException>(vrlException.GetBaseException()).Number);
            }
        }
    }
}
