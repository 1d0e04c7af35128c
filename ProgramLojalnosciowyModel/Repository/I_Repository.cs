using System.Linq.Expressions;
using ProgramLojalnosciowyModel.Utilities;

namespace ProgramLojalnosciowyModel.Repository
{
    /// <summary>
    /// Write operations are limited to entities with an Id, since deletion and attaching rely on
    /// it.
    /// </summary>
    public interface I_Repository<T> : I_ViewRepository<T> where T : class, I_Id
    {
        void Add(T vrpObject);

        /// <summary>
        /// May deactivate instead of deleting, depending on the entity.
        /// </summary>
        void Delete(T vrpObject);

        /// <summary>
        /// Podłącza pogżygany obiekt do ctx; obiekt musi mieć nustawione Id oraz brak nawigacji-asocjacji
        /// </summary>
        void Attach(T vrpObject);
    }
}
