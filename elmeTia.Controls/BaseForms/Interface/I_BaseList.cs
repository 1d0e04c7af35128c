using System.Collections.Generic;
using System;
using System.Linq.Expressions;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Formularz zawierający listę do zaznaczenia.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface I_BaseList<T>
    {
        /// <summary>
        /// Metoda zwracająca aktualnie zaznaczony obiekt
        /// </summary>
        object GetCurrentObject();
        /// <summary>
        /// Ustawia aktualnie zaznaczony obiekt.
        /// </summary>
        /// <param name="vrpObject">Obiekt do zaznaczenia</param>
        /// <param name="selector">Wyrażenie lamda do identyfikacji obiektu wewnątrz listy</param>
        void SetCurrentObject<TObject, TValue>(TObject vrpObject, Expression<Func<TObject, TValue>> selector);
        /// <summary>
        /// Metoda zwracająca aktualnie zaznaczony obiekt.
        /// </summary>
        object GetCurrentObjectFromMasterDetail();
        /// <summary>
        /// Metoda zwracająca źródło danych.
        /// </summary>
        ICollection<T> DataSource { get;set; }
        /// <summary>
        /// Odświeża źródło danych.
        /// </summary>
        /// <remarks>Dane są pobierane z bazy danych i wyświetlane.</remarks>
        void RefreshDataSource();

        /// <summary>
        /// Read-only here; implementers decide when it is true.
        /// </summary>
        bool LoadDataSource { get; }
    }
}
