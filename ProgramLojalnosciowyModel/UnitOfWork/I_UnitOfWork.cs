using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;

using ProgramLojalnosciowyModel.Repository;

namespace ProgramLojalnosciowyModel.UnitOfWork
{
    /// <summary>
    /// Owns the model context; disposing ends every repository taken from it.
    /// </summary>
    public interface I_UnitOfWork : IDisposable
    {
        /// <summary>
        /// Zapisuje zmiany w kontekscie.
        /// </summary>
        int Commit();

        /// <summary>
        /// Resetuje stan instancji EntityContext
        /// </summary>
        void Rollback();

        /// <summary>
        /// Ustawia stan obiektu trzymanegoprzez ctx. W globalny ctx nie powinien być podtrzymywany w stanie Added/Modified, dlatego należy ustawić inny stan.
        /// </summary>
        void SetState(Object vrpEntity, EntityState vrpState);

        /// <summary>
        /// Uaktualni pojedynczy obiekt na podstawie wartości w bazie danych; operacja odrzuca zmiany w obiekcie (usuwa) jeśli nie zostaną one wcześniej wykonane na context.SaveChanges();
        /// </summary>
        void Refresh(Object vrpEntity);

        /// <summary>
        /// Uaktualnia zbiór obiektów na podstawie danych z bazy
        /// </summary>
        void Refresh(IEnumerable vrpObjectSet);

        /// <summary>
        /// Policies are both read and changed through this repository.
        /// </summary>
        I_Repository<ClE_Policy> PolicyRepository { get; }

        ClE_Policy GetPolicyById(int vrpId);

        /// <summary>
        /// Stores one named extra field value for an object identified by its id and type code.
        /// </summary>
        void SaveExtendedFieldValue(int vrpObjectId, int vrpObjectType, string vrpFieldName, string vrpValue);

        IEnumerable<ClE_CustomerPointSummary> GetCustomerPointSummaryList(int vrpCustomerId);

        IEnumerable<ClE_Card> GetCardByCustomerList(int vrpCustomerId);

        /// <summary>
        /// Looks up the owner by card number, not by customer id.
        /// </summary>
        ClE_CardOwnerData GetCardOwnerData(string vrpCardNumber);

        int GetPersonalReceiptID(int vrpDokId);

        /// <summary>
        /// Selects products for a policy within a program, narrowed by type, attribute ids and
        /// group ids.
        /// </summary>
        IEnumerable<ClE_ProductSelect> GetProductSelectList(int programId, int policyId, int type, IEnumerable<int> attributeIds, IEnumerable<int> groupIds);
        
        /// <summary>
        /// Selects only the listed products, in the context of one policy.
        /// </summary>
        IEnumerable<ClE_ProductSelect> GetProductSelectList(int policyId, IEnumerable<int> productIds);

        IEnumerable<ClE_ProductGroupSelect> GetProductGroupSelectList(int programId, int policyId);
    }
}
