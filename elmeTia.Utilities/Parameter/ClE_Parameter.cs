using System;

namespace elmeTia.Utilities.Parameter
{
    /// <summary>
    /// Klasa reprezentuje parametr przechowywany w bazie danych
    /// </summary>
    [Obsolete("1.0.1.3 - korzystać z elmeTia.Utilities.Cl_ParameterBase")]
    public class ClE_Parameter
    {
        /// <summary>
        /// Pusty konstruktor
        /// </summary>
        public ClE_Parameter()
        {
        }

        /// <summary>
        /// Konstruktor naplniajacy wlasciwosci klasy przez wartosci przekazane jako parametry
        /// </summary>
        /// <param name="vrpName"></param>
        /// <param name="vrpValue"></param>
        /// <param name="vrpDescription"></param>
        /// <param name="vrpProgramId"></param>
        public ClE_Parameter(string vrpName, string vrpValue, string vrpDescription, int vrpProgramId)
        {
            // Only these four fields are set here; Id, the audit fields and Timestamp stay at
            // their defaults (0 or null) until the caller assigns them.
            this.Name = vrpName;
            this.Value = vrpValue;
            this.Description = vrpDescription;
            // The program id is stored under the shorter name PrId, not ProgramId as in the newer
            // entity.
            this.PrId = vrpProgramId;
        }

        /// <summary>
        /// Id wiersza w bazie - pole wymagane
        /// </summary>
        public int Id
        {
            // Zero until the row has been read from or written to the database, so a new instance
            // cannot be told from a row with id 0.
            get;
            set;
        }

        /// <summary>
        /// Nazwa parametru - pole wymagane
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Wartość parametru - pole wymagane
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Opis parametru - pole wymagane
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Id wiersza z tabeli z informacjami o programie - pole wymagane
        /// </summary>
        public int PrId
        {
            get;
            set;
        }

        /// <summary>
        /// Id użytkownika który utworzył wiersz w bazie - pole wymagane
        /// </summary>
        public int? UserIdInsert
        {
            // The audit fields are nullable here even though the summaries call them required, so
            // a record built with the constructor carries nulls in all of them.
            get;
            set;
        }

        /// <summary>
        /// Nazwa użytkownika który utworzył wiersz w bazie - pole wymagane
        /// </summary>
        public string UserNameInsert
        {
            get;
            set;
        }

        /// <summary>
        /// Data utworzenia wiersza w bazie - pole wymagane
        /// </summary>
        public DateTime? DataInsert
        {
            get;
            set;
        }

        /// <summary>
        /// Id użytkownika który ostatnio modyfikował wiersz w bazie - pole wymagane
        /// </summary>
        public int? UserIdUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Nazwa użytkownika który ostatnio modyfikował wiersz w bazie - pole wymagane
        /// </summary>
        public string UserNameUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Data ostatniej modyfikacji wiersza w bazie - pole wymagane
        /// </summary>
        public DateTime? DataUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable like the audit dates, and never set by either constructor.
        /// </summary>
        public DateTime? Timestamp { get; set; }
    }
}
