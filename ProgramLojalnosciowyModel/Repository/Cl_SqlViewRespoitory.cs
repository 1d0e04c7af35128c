/*
 * Read-only repository over an Entity Framework ObjectSet that is created once from the given
 * Cl_Model in the constructor. Each query method returns an IQueryable that has not run yet, so
 * filters and includes go to the database only when the caller enumerates the result. Derived
 * repositories reuse the protected model and set to add writes.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

using System.Linq.Expressions;
using ProgramLojalnosciowyModel.Utilities;


namespace ProgramLojalnosciowyModel.Repository
{
    public class Cl_SqlViewRespoitory<T> : I_ViewRepository<T> where T : class
    {
        protected readonly Cl_Model vrcModel;
        protected readonly ObjectSet<T> vrcObjectSet;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Cl_SqlViewRespoitory(Cl_Model vrpModel)
        {
            vrcModel = vrpModel;
            vrcObjectSet = vrcModel.CreateEntityObjectSet<T>();
        }

        #region I_ViewRepository Members

        public IQueryable<T> Find(Expression<Func<T, bool>> vrpFindExpression)
        {
            return vrcObjectSet.Where(vrpFindExpression);
        }

        /// <summary>
        /// Include with a lambda path, from System.Data.Entity, loads the chosen navigation
        /// together with each returned entity.
        /// </summary>
        public IQueryable<T> GetAllWith<T1>(Expression<Func<T, T1>> path)
        {
            return vrcObjectSet.Include(path);
        }

        #endregion

        #region I_ViewRepository Members

        public IQueryable<T> GetAll()
        {
            return vrcObjectSet;
        }

        #endregion
    }
}
