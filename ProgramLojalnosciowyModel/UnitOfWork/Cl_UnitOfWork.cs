using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using ProgramLojalnosciowyModel.Utilities;
using ProgramLojalnosciowyModel.Repository;
using elmeTia.Utilities;
using System.Linq;

namespace ProgramLojalnosciowyModel.UnitOfWork
{
    /// <summary>
    /// Wraps one Cl_Model context. Every repository and query here shares that context, so Commit
    /// saves everything tracked through any of them.
    /// </summary>
    public class Cl_UnitOfWork : I_UnitOfWork, IDisposable
    {
        #region Private member fields

        /// <summary>
        /// Set to null by Dispose; a call made after Dispose dereferences null.
        /// </summary>
        private Cl_Model vrcModel;
        private I_Repository<ClE_Policy> vrcPolicyRepository;
        
        #endregion

        #region Constructors

        public Cl_UnitOfWork()
        {
            vrcModel = new Cl_Model(Cl_Connection.ConnectionString);
        }

        #endregion

        #region Private member methods

        /// <summary>
        /// Creates the repository on first use and caches it in the given field, so later calls
        /// return the same instance on the same context.
        /// </summary>
        private I_Repository<T> CreateRepositoryInstance<T>(ref I_Repository<T> vrpRepositoryInstance) where T : class, I_Id
        {
            if (vrpRepositoryInstance == null)
                vrpRepositoryInstance = new Cl_SqlRepository<T>(vrcModel);

            return vrpRepositoryInstance;
        }

        #endregion

        #region Public member methods

        /// <summary>
        /// Wprowadza do bazy danych wszystkie zmiany jednocześnie
        /// </summary>
        /// <returns>Ilość obiektów wpływających na bazę danych</returns>
        public int Commit()
        {
            // Returns the number of state entries written to the database, not the number of
            // entities the caller changed.
            return vrcModel.SaveChanges();
        }

        /// <summary>
        /// Wycofuje zmiany
        /// </summary>
        public void Rollback()
        {
            //Wybranie obiektów w stanie Deleted, Modified, Added
            var changedEntries = vrcModel.ChangeTracker.Entries()
                                    .Where(x => x.State != EntityState.Unchanged).ToList();

            //Dla Modified ustaw orginalne wartości
            changedEntries.Where(x => x.State == EntityState.Modified)
                          .SetOriginValues();

            //Dla Modified ustaw stan Unchanged
            changedEntries.Where(x => x.State == EntityState.Modified)
                          .SetState(EntityState.Unchanged);

            //Dla Added ustaw stan Dedached
            changedEntries.Where(x => x.State == EntityState.Added)
                          .SetState(EntityState.Detached);

            //Dla Deleted ustaw stan Unchanged
            changedEntries.Where(x => x.State == EntityState.Deleted)
                          .SetState(EntityState.Unchanged);

        }

        /// <summary>
        /// Ustawia stan obiektu.
        /// </summary>
        /// <param name="vrpEntity">Obiekt</param>
        /// <param name="vrpState">Stan</param>
        public void SetState(object vrpEntity, EntityState vrpState)
        {
            vrcModel.SetState(vrpEntity, vrpState);
        }

        /// <summary>
        /// Disposing twice is harmless, because the second call finds the model already null.
        /// </summary>
        public void Dispose()
        {
            if (vrcModel != null)
            {
                vrcModel.Dispose();
                vrcModel = null;
            }
        }

        /// <summary>
        /// Przeładowuje wskazany obiekt z bazy danych
        /// </summary>
        /// <param name="vrpEntity">Obiekt do odświeżenia</param>
        public void Refresh(object vrpEntity)
        {

            vrcModel.RefreshEntity(vrpEntity);
        }
        /// <summary>
        /// Przeładowuje wskazany zbiór obiektów z bazy danych
        /// </summary>
        /// <param name="vrpObjectSet">Zbiór obiektów do odświeżenia</param>
        public void Refresh(System.Collections.IEnumerable vrpObjectSet)
        {
            vrcModel.RefreshEntitySet(vrpObjectSet);
        }

        /// <summary>
        /// Pobiera politykę o wskazanym Id
        /// </summary>
        /// <param name="vrpId">Id polityki</param>
        public ClE_Policy GetPolicyById(int vrpId)
        {
            return vrcModel.GetPolicyById(vrpId);
        }

        /// <summary>
        /// Saves the extended field value.
        /// </summary>
        /// <param name="vrpObjectId">The object id.</param>
        /// <param name="vrpObjectType">Type of the object.</param>
        /// <param name="vrpFieldName">Name of the field.</param>
        /// <param name="vrpValue">The value.</param>
        public void SaveExtendedFieldValue(int vrpObjectId, int vrpObjectType, string vrpFieldName, string vrpValue)
        {
            vrcModel.SaveExtendedFieldValue(vrpObjectId, vrpObjectType, vrpFieldName, vrpValue);
        }

        /// <summary>
        /// Gets the policy repository.
        /// </summary>
        public I_Repository<ClE_Policy> PolicyRepository
        {
            get { return CreateRepositoryInstance<ClE_Policy>(ref vrcPolicyRepository); }
        }

        public IEnumerable<ClE_CustomerPointSummary> GetCustomerPointSummaryList(int vrpCustomerId)
        {
            return vrcModel.GetCustomerPointSummaryList(vrpCustomerId);
        }

        public IEnumerable<ClE_Card> GetCardByCustomerList(int vrpCustomerId)
        {
            return vrcModel.GetCardByCustomerList(vrpCustomerId);
        }

        public ClE_CardOwnerData GetCardOwnerData(string vrpCardNumber)
        {
            // SingleOrDefault returns null when no owner matches and throws when the procedure
            // returns more than one row.
            return vrcModel.CardOwnerDataGet(vrpCardNumber).SingleOrDefault();
        }

        public int GetPersonalReceiptID(int vrpDokId)
        {
            // Each check runs the query again. An empty result gives 0; a first value that is null
            // throws on .Value.
            if (!vrcModel.GetPersonalReceiptID(vrpDokId).Any())
                return 0;
            else
                return vrcModel.GetPersonalReceiptID(vrpDokId).FirstOrDefault().Value;
        }

        public IEnumerable<ClE_ProductSelect> GetProductSelectList(int programId, int policyId, int type, IEnumerable<int> attributeIds, IEnumerable<int> groupIds)
        {
            // Ids are sent as a comma list, e.g. {3, 7} becomes "3,7"; null becomes "", while an
            // empty list also gives "".
            string attributeIdList = attributeIds == null ? "" : string.Join(",", attributeIds);
            string productGroupList = groupIds == null ? "" : string.Join(",", groupIds);
            // The model method takes the group list before the attribute list, the reverse of this
            // method's parameters.
            return vrcModel.GetProductSelectList(programId, policyId, type, productGroupList, attributeIdList).ToList();
        }

        public IEnumerable<ClE_ProductSelect> GetProductSelectList(int policyId, IEnumerable<int> productIds)
        {
            string productIdList = productIds == null ? "" : string.Join(",", productIds);
            // The list is built here with ToList, so the query runs now, before the context can be
            // disposed.
            return vrcModel.GetPolicyProductList(policyId, productIdList).ToList();
        }

        public IEnumerable<ClE_ProductGroupSelect> GetProductGroupSelectList(int programId, int policyId)
        { 
            return vrcModel.GetProductGroupSelectList(programId, policyId).ToList();
        }

        #endregion
    }

    public static class Cl_EntityExtension
    {
        /// <summary>
        /// Ustawia stan obiektów w agregacji
        /// </summary>
        /// <param name="vrpEntityEntrySet">Lista obiektów</param>
        /// <param name="vrpEntityState">Nowy stan</param>
        public static void SetState(this IEnumerable<DbEntityEntry> vrpEntityEntrySet, EntityState vrpEntityState)
        {
            // ToList in Rollback fixed which entries are passed, so changing State inside this
            // loop does not disturb the enumeration.
            foreach (DbEntityEntry vrlEntity in vrpEntityEntrySet)
            {
                //Gdy ustawiany jest stan Deleted lub Modified, to ustaw wszystkie wartości na Orginal
                if (vrpEntityState != EntityState.Added && vrpEntityState != EntityState.Detached &&
                    vrpEntityState != EntityState.Unchanged)
                {
                    vrlEntity.CurrentValues.SetValues(vrlEntity.OriginalValues);
                }

                // In EF6, setting an entry to Unchanged makes its current values the new
                // originals. Any edit not restored before this line becomes permanent.
                vrlEntity.State = vrpEntityState;
            }

        }

        /// <summary>
        /// Ustawia wartości Original na obiekty
        /// </summary>
        /// <param name="vrpEntityEntrySet">Lista obiektów</param>
        public static void SetOriginValues(this IEnumerable<DbEntityEntry> vrpEntityEntrySet)
        {
            // Copies every original property value back into the current values; the entry's state
            // is left as it was.
            foreach (DbEntityEntry vrlEntity in vrpEntityEntrySet)
                vrlEntity.CurrentValues.SetValues(vrlEntity.OriginalValues);
        }
    }
}
