using System.Collections.Generic;
using System;
using elmeTia.Controls.PeriodEdit.Entity;

namespace elmeTia.Controls.PeriodEdit.Interface
{
    /// <summary>
    /// Internal. PeriodType is returned as an int, and its values follow E_PeriodType.
    /// </summary>
    interface I_PeriodEdit
    {
        /// <summary>
        /// Źródło typów okreów.
        /// </summary>
        List<ClE_PeriodType> PeriodTypeDataSource { set; }
        /// <summary>
        /// Wybrany typ okresu.
        /// </summary>
        int PeriodType { get; }
        /// <summary>
        /// Opis aktualnie wybranego okresu.
        /// </summary>
        string PeriodDescription { set; }
        /// <summary>
        /// Data od której wybrany jest okres.
        /// </summary>
        DateTime PeriodFrom { get; }
        /// <summary>
        /// Data do której wybrany jest okres.
        /// </summary>
        DateTime PeriodTo { get; }
        /// <summary>
        /// Aktualnie wybrany miesiąc.
        /// </summary>
        /// <remarks>Wartość wymagana w przypadku wybrania typu okresu "Dowolny miesiąc" (AnyMonth)</remarks>
        int Month { get; }
        /// <summary>
        /// Aktualnie wybrany rok.
        /// </summary>
        /// <remarks>Wartość wymagana w przypadku wybrania typu okresu "Dowolny miesiąc" (AnyMonth) lub "Dowolny okres" (AnyPeriod)</remarks>
        int Year { get; }

        /// <summary>
        /// Metoda umożliwiająca wstępne ustawienie kontrolek edytora. 
        /// </summary>
        /// <param name="vrpPeriodFrom"></param>
        /// <param name="vrpPeriodTo"></param>
        void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo);

        /// <summary>
        /// Metoda umożliwiająca wstępne ustawienie kontrolek edytora. 
        /// </summary>
        /// <param name="vrpPeriodFrom"></param>
        /// <param name="vrpPeriodTo"></param>
        /// <param name="vrpMonth"></param>
        /// <param name="vrpYear"></param>
        void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth, int vrpYear);
    }
}
