using System;
using System.Linq;

using System.Linq.Expressions;
using ProgramLojalnosciowyModel.Utilities;

namespace ProgramLojalnosciowyModel.Repository
{
    /// <summary>
    /// Interfejs
    /// </summary>
    public interface I_ViewRepository<T> where T : class
    {
        /// <summary>
        /// Returns the whole set as a deferred query; callers should filter before enumerating.
        /// </summary>
        IQueryable<T> GetAll();

        /// <summary>
        /// Zwraca listę obiektów spełniejących kryteria podane lambdzie.
        /// </summary>
        IQueryable<T> Find(Expression<Func<T, bool>> vrpFindExpression);

        /// <summary>
        /// Pozwala na pobranie obiektu głównego z odczytanymi niektórymi asocjacjami
        /// </summary>
        IQueryable<T> GetAllWith<T1>(Expression<Func<T, T1>> path);
    }
}
