using System;

namespace elmeTia.Utilities.Parameter.Entity
{
    /// <summary>
    /// Wartość użytkownika dla parametru
    /// </summary>
    public class ClE_ParameterValue
    {
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public ClE_ParameterValue()
        {
        }
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="vrpValue">Wartość</param>
        /// <param name="vrpUserId">Id użytkownika</param>
        /// <param name="vrpWorkstation">Nazwa stacji roboczej</param>
        public ClE_ParameterValue(string vrpValue, int vrpUserId, string vrpWorkstation)
        {
            // ParameterId is not set here, so the link to the parameter definition stays 0 until
            // the caller assigns it.
            Value = vrpValue;
            // UserId is a plain int, so a value meant for every user cannot be stored as null; a
            // caller that wants that has to use some agreed id.
            UserId = vrpUserId;
            // The workstation name is kept as given, with no trimming or case change, so the same
            // machine written differently gives two separate values.
            Workstation = vrpWorkstation;
        }
        /// <summary>
        /// Id wiersza w bazie
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Id parametru
        /// </summary>
        public int ParameterId { get; set; }

        /// <summary>
        /// Wartość użytkownika dla parametru
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Id użytkownika
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Nazwa stacji roboczej
        /// </summary>
        public string Workstation { get; set; }

        /// <summary>
        /// Id użytkownika który utworzył wiersz w bazie
        /// </summary>
        public int UserIdInsert { get; set; }

        /// <summary>
        /// Nazwa użytkownika który utworzył wiersz w bazie
        /// </summary>
        public string UserNameInsert { get; set; }

        /// <summary>
        /// Data utworzenia wiersza w bazie
        /// </summary>
        public DateTime DateInsert { get; set; }

        /// <summary>
        /// Id użytkownika który ostatnio modyfikował wiersz w bazie
        /// </summary>
        public int? UserIdUpdate { get; set; }

        /// <summary>
        /// Nazwa użytkownika który ostatnio modyfikował wiersz w bazie
        /// </summary>
        public string UserNameUpdate { get; set; }

        /// <summary>
        /// Data ostatniej modyfikacji wiersza w bazie
        /// </summary>
        public DateTime? DateUpdate { get; set; }
    }
}
