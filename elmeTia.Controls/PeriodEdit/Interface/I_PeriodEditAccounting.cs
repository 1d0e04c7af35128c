using System;
using System.Collections.Generic;
using elmeTia.Controls.PeriodEdit.Entity;
namespace elmeTia.Controls.PeriodEdit.Interface
{
    /// <summary>
    /// Repeats the I_PeriodEdit members rather than inheriting them, so a change to one must be
    /// copied to the other.
    /// </summary>
    public interface I_PeriodEditAccounting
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
        /// <summary>
        /// Źródło księgowości.
        /// </summary>
        List<ClE_Accounting> DataSourceAccounting { get; set; }
    }
}
