using System;
using elmeTia.Utilities.Parameter.Utilities;


namespace elmeTia.Utilities.Parameter.Entity
{
    /// <summary>
    /// Definicja parametru przechowywana w bazie danych
    /// </summary>
    public class ClE_Parameter
    {
        /// <summary>
        /// Metoda zwraca nazwe parametru
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the name as is, so a parameter without a name displays as null in lists and
            // combo boxes that call ToString.
            return Name;
        }

        /// <summary>
        /// Konstruktor klasy - ustawienie wartości domyślnych dla niektórych właściwości
        /// </summary>
        public ClE_Parameter()
        {
            // Level defaults to 1 so that a parameter created without arguments gets the same
            // level as the optional argument of the full constructor.
            Level = 1;
        }

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="vrpName">Nazwa parametru</param>
        /// <param name="vrpValue">Wartość domyślna parametru</param>
        /// <param name="vrpDescription">Opis parametru</param>
        /// <param name="vrpProgramId">Identyfikator programu (dla Cl_ApplicationContext.ApplicationId)</param>
        /// <param name="vrpType">Typ wartości domyślnej</param>
        /// <param name="vrpLevel">Poziom parametru</param>
        /// <param name="vrpValueType">Format wartości parametru (elmeTia.Utilities.EValueType) - opcja validacji wartości</param>
        /// <param name="vrpValidationRule">Reguła walidacji (wyrażenie regularne) - opcja validacji wartości</param>
        public ClE_Parameter(string vrpName, string vrpValue, string vrpDescription, int vrpProgramId, byte vrpType,
                             byte vrpLevel = 1, byte? vrpValueType = null, string vrpValidationRule = null)
        {
            Name = vrpName;
            DefaultValue = vrpValue;
            Description = vrpDescription;
            ProgramId = vrpProgramId;
            // Type has no default and must always be passed; a caller that passes 0 gets whatever
            // E_DefaultValueType member has the value 0, if any.
            Type = vrpType;
            Level = vrpLevel;
            // Leaving both vrpValueType and vrpValidationRule null means the value is not
            // validated at all.
            ValueType = vrpValueType;
            ValidationRule = vrpValidationRule;
        }

        /// <summary>
        /// Id wiersza w bazie
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Nazwa parametru
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Wartość domyślna
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Opis parametru
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Identyfikator programu (ApplicationContext.ApplicationId)
        /// </summary>
        public int ProgramId { get; set; }

        /// <summary>
        /// Typ wartości (wyliczenie) - stanowi źródło dla TypeEnum
        /// </summary>
        public byte Type { get; set; }

        /// <summary>
        /// Poziom parametru (wyliczenie) - stanowi źródło dla LevelEnum
        /// </summary>
        public byte Level { get; set; }

        /// <summary>
        /// Format wartości parametru (elmeTia.Utilities.EValueType) dla opcji
        /// validacji wartości - jeśli nie jest ustawione oraz ValidationRule jest
        /// puste, to wartość nie będzie poddana walidacji
        /// </summary>
        public byte? ValueType { get; set; }

        /// <summary>
        /// Reguła walidacji (wyrażenie regularne) dla opcji
        /// validacji wartości - jeśli nie jest ustawione oraz ValueType
        /// jest puste, to wartość nie będzie poddana walidacji
        /// </summary>
        public string ValidationRule { get; set; }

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

        /// <summary>
        /// Type w postaci wyliczenia E_DefaultValueType
        /// </summary>
        public E_DefaultValueType TypeEnum
        {
            // The cast does not check the range, so a byte read from the database with no matching
            // member comes back as an unnamed enum value, for example 7 when only 1 to 4 are
            // defined.
            get { return (E_DefaultValueType) Type; }
            // The enum value is cut to a byte, so a member above 255 would lose its upper bits,
            // for example 300 becomes 44.
            set { Type = (byte) value; }
        }

        /// <summary>
        /// Level w postaci wyliczenia E_ParameterLevel
        /// </summary>
        public E_ParameterLevel LevelEnum
        {
            // Same unchecked cast as TypeEnum; Level and LevelEnum always share one stored byte,
            // so setting either one changes both.
            get { return (E_ParameterLevel) Level; }
            // Members of E_ParameterLevel must fit in 0 to 255 because only the byte is kept.
            set { Level = (byte) value; }
        }

        /// <summary>
        /// Zezwolenie na przechowanie wartości null dla parametru
        /// W przypadku wartości false parametr z wartością null będzie ignorowany
        /// </summary>
        public bool AllowNullValue { get; set; }
    }
}
