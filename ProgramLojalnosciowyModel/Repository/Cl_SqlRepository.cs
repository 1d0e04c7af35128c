using System.Linq.Expressions;
using ProgramLojalnosciowyModel.Utilities;


using I_Active = elmeTia.Utilities.EntityInterfaces.I_Active;


namespace ProgramLojalnosciowyModel.Repository
{
    /// <summary>
    /// Read and write repository; T must expose an int Id, which Delete uses to tell stored from
    /// unsaved entities.
    /// </summary>
    public class Cl_SqlRepository<T> : Cl_SqlViewRespoitory<T>, I_Repository<T> where T : class, I_Id
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Cl_SqlRepository(Cl_Model vrpModel)
            : base(vrpModel)
        {
        }

        /// <summary>
        /// Only queues the entity for insert on the context; nothing reaches the database until the
        /// unit of work commits.
        /// </summary>
        public virtual void Add(T vrpEntity)
        {
            vrcObjectSet.AddObject(vrpEntity);
        }

        public void Delete(T vrpEntity)
        {
            // Entities with an Active flag are only deactivated, so the row stays and the change
            // is saved as an update.
            if (vrpEntity is I_Active)
                (vrpEntity as I_Active).Active = false;
            else if (vrpEntity.Id > 0)
            {
                vrcObjectSet.DeleteObject(vrpEntity);
                vrcModel.Entry(vrpEntity).State = System.Data.Entity.EntityState.Deleted;
            }
            // An entity with Id 0 was never stored, so it is detached from the context rather than
            // left pending.
            if (vrpEntity.Id == 0)
                vrcModel.Entry(vrpEntity).State = System.Data.Entity.EntityState.Detached;
        }

        /// <summary>
        /// Podłącza pogżygany obiekt do ctx; obiekt musi mieć nustawione Id oraz brak nawigacji-asocjacji
        /// </summary>
        public void Attach(T vrpObject)
        {
            // Attaches only when IsAttached reports false; the object needs its Id set and no
            // navigation associations.
            if (!vrcModel.IsAttached(vrpObject))
                vrcObjectSet.Attach(vrpObject);
        }
    }
}
