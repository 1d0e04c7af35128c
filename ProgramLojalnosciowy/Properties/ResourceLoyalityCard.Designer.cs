namespace ProgramLojalnosciowy.Properties {
    /// <summary>
    ///   Klasa zasobu ciągu znaków o określonych regionach itp.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceLoyalityCard {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceLoyalityCard() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ProgramLojalnosciowy.Properties.ResourceLoyalityCard", typeof(ResourceLoyalityCard).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej klasy zasobu silnie typizowanego.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie można zmienić stanu karty o id:
        /// </summary>
        internal static string CantDeactivateCardById {
            get {
                return ResourceManager.GetString("CantDeactivateCardById", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie wybrano pracownika.
        /// </summary>
        internal static string NoWorkerSelected {
            get {
                return ResourceManager.GetString("NoWorkerSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czy zmienić stan aktywności wybranej karty?
        /// </summary>
        internal static string QuestionActivateCard {
            get {
                return ResourceManager.GetString("QuestionActivateCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czy dezaktywować wybraną kartę?
        /// </summary>
        internal static string QuestionDeactivateCard {
            get {
                return ResourceManager.GetString("QuestionDeactivateCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie istnieje karta o id:
        /// </summary>
        internal static string ThereIsNoCardById {
            get {
                return ResourceManager.GetString("ThereIsNoCardById", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie istnieje karta o numerze:
        /// </summary>
        internal static string ThereIsNoCardByNumber {
            get {
                return ResourceManager.GetString("ThereIsNoCardByNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Czy na pewno usunąć wybraną kartę?
        /// </summary>
        internal static string WantDeleteCard {
            get {
                return ResourceManager.GetString("WantDeleteCard", resourceCulture);
            }
        }
    }
}
