// Stand-in of the host ERP (InsERT GT), not the vendor's code: a document loaded from (or added to) the host's tables
// (dok__Dokument, dok_Pozycja, pw_Pole, pw_Dane) with its positions and own fields.
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;

namespace InsERT.Host
{
    /// <summary>
    /// A stored or new document. Changes stay on the object: Zamknij closes it without saving, as the host
    /// does for a document that was not saved (Zapisz).
    /// </summary>
    internal class Cl_Dokument : Cl_ObiektHosta, SuDokument
    {
        private const int cnsZwrotSprzedazy = 6;

        /// <summary>
        /// The own-field object type (pwp_TypObiektu) of each document type, by subtype.
        /// </summary>
        private static readonly Dictionary<int, E_ExtendedOwnFieldObjectType[]> vrsTypyObiektu = new Dictionary<int, E_ExtendedOwnFieldObjectType[]>
        {
            { 2, new[] { E_ExtendedOwnFieldObjectType.SalesInvoice, E_ExtendedOwnFieldObjectType.SalesInvoiceAdvance, E_ExtendedOwnFieldObjectType.SalesInvoiceCollected,
                         E_ExtendedOwnFieldObjectType.SalesInvoiceDetail, (E_ExtendedOwnFieldObjectType)0, E_ExtendedOwnFieldObjectType.SalesInvoiceDetail } },
            { 6, new[] { E_ExtendedOwnFieldObjectType.SalesReturn, E_ExtendedOwnFieldObjectType.SalesReturnMM } },
            { 14, new[] { E_ExtendedOwnFieldObjectType.CustomerOrder, E_ExtendedOwnFieldObjectType.WZOrder } },
            { 21, new[] { E_ExtendedOwnFieldObjectType.SalesReceipt, E_ExtendedOwnFieldObjectType.SalesReceiptMM, E_ExtendedOwnFieldObjectType.CashMoneyFlow,
                          E_ExtendedOwnFieldObjectType.SalesReceiptMM } }
        };

        private readonly string vrcPolaczenie;
        private readonly Cl_PolaWlasne vrcPolaWlasne = new Cl_PolaWlasne();
        private string vrcSymbol;
        private List<object> vrcPozycje;

        private Cl_Dokument(string vrpPolaczenie)
        {
            vrcPolaczenie = vrpPolaczenie;
        }

        /// <summary>
        /// The document with this id, or null when there is none.
        /// </summary>
        public static Cl_Dokument Wczytaj(string vrpPolaczenie, int vrpId)
        {
            Dictionary<string, object> vrlDok = Cl_Baza.Czytaj(vrpPolaczenie,
                "SELECT d.*, u.uz_Imie, u.uz_Nazwisko FROM dok__Dokument d LEFT JOIN pd_Uzytkownik u ON u.uz_Id = d.dok_PersonelId WHERE d.dok_Id = @p0",
                vrpId).FirstOrDefault();
            if (vrlDok == null)
            {
                return null;
            }

            Cl_Dokument vrlWynik = new Cl_Dokument(vrpPolaczenie);
            vrlWynik.vrcWartosci["Identyfikator"] = vrlDok["dok_Id"];
            vrlWynik.Typ = Convert.ToInt32(vrlDok["dok_Typ"]);
            vrlWynik.Podtyp = Convert.ToInt32(vrlDok["dok_Podtyp"]);
            vrlWynik.NumerPelny = vrlDok["dok_NrPelny"];
            vrlWynik.DataWystawienia = vrlDok["dok_DataWyst"];
            vrlWynik.TerminRealizacji = vrlDok["dok_DataWyst"];
            vrlWynik.KategoriaId = vrlDok["dok_KatId"];
            vrlWynik.KontrahentId = vrlDok["dok_PlatnikId"];
            vrlWynik.OdbiorcaId = vrlDok["dok_OdbiorcaId"];
            vrlWynik.MagazynNadawczyId = vrlDok["dok_MagId"];
            // The receiving warehouse is always DBNull in this stub, even for an MM transfer,
            // whereas the host returns the document's target warehouse.
            vrlWynik.MagazynOdbiorczyId = DBNull.Value;
            vrlWynik.Odebral = vrlDok["dok_Odebral"];
            vrlWynik.StatusDokumentu = vrlDok["dok_Status"];
            vrlWynik.Uwagi = vrlDok["dok_Uwagi"];
            vrlWynik.Wystawil = (Convert.ToString(vrlDok["uz_Imie"]) + " " + Convert.ToString(vrlDok["uz_Nazwisko"])).Trim();
            // The original number is always empty here, while the host returns the number stored
            // with the document.
            vrlWynik.NumerOryginalny = string.Empty;
            // The currency is fixed at PLN whatever the stored document's currency is, while the
            // host gives the document's own currency symbol.
            vrlWynik.WalutaSymbol = "PLN";
            vrlWynik.DokumentyZrodlowe = Convert.IsDBNull(vrlDok["dok_DoDokId"]) ? new int[0] : new[] { Convert.ToInt32(vrlDok["dok_DoDokId"]) };
            vrlWynik.WczytajPolaWlasne(vrpId);
            return vrlWynik;
        }

        /// <summary>
        /// A new document of a kind (its symbol, type and subtype), issued today; it is stored by Zapisz.
        /// </summary>
        public static Cl_Dokument Nowy(string vrpPolaczenie, string vrpSymbol, int vrpTyp, int vrpPodtyp)
        {
            Cl_Dokument vrlWynik = new Cl_Dokument(vrpPolaczenie) { vrcSymbol = vrpSymbol, Typ = vrpTyp, Podtyp = vrpPodtyp, DokumentyZrodlowe = new int[0] };
            foreach (string vrlNazwa in new[] { "Identyfikator", "NumerPelny", "KategoriaId", "Wystawil", "Uwagi", "KontrahentId", "OdbiorcaId", "Odebral",
                                                "TerminRealizacji", "MagazynNadawczyId", "MagazynOdbiorczyId", "NumerOryginalny" })
            {
                vrlWynik.vrcWartosci[vrlNazwa] = DBNull.Value;
            }
            vrlWynik.DataWystawienia = DateTime.Today;
            vrlWynik.StatusDokumentu = 1;
            vrlWynik.WalutaSymbol = "PLN";
            return vrlWynik;
        }

        /// <summary>
        /// Stores the header: a new document goes into dok__Dokument and is numbered with its symbol and id,
        /// a stored one keeps its number and gets its payer, receiver and receiving person.
        /// </summary>
        public void Zapisz()
        {
            // A stored document writes only the payer, the receiver and the receiving person.
            // Changes to other header properties, own fields and positions are not written,
            // whereas the host's Zapisz saves the whole document.
            if (!Convert.IsDBNull(Identyfikator))
            {
                Cl_Baza.Czytaj(vrcPolaczenie, "UPDATE dok__Dokument SET dok_PlatnikId = @p1, dok_OdbiorcaId = @p2, dok_Odebral = @p3 WHERE dok_Id = @p0",
                    Identyfikator, KontrahentId, OdbiorcaId, Odebral);
                return;
            }
            // A new document gets only these header columns, without positions or own fields. It
            // is numbered as its symbol plus its id (for example "FS 17"), not by the host's
            // numbering settings.
            int vrlId = Convert.ToInt32(Cl_Baza.Czytaj(vrcPolaczenie,
                "INSERT INTO dok__Dokument (dok_Typ, dok_Podtyp, dok_DataWyst, dok_PlatnikId, dok_OdbiorcaId, dok_Status, dok_Uwagi) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6); " +
                "SELECT scope_identity() AS dok_Id", Typ, Podtyp, DataWystawienia, KontrahentId, OdbiorcaId, StatusDokumentu, Uwagi)[0]["dok_Id"]);
            vrcWartosci["Identyfikator"] = vrlId;
            NumerPelny = vrcSymbol + " " + vrlId;
            Cl_Baza.Czytaj(vrcPolaczenie, "UPDATE dok__Dokument SET dok_Nr = @p0, dok_NrPelny = @p1 WHERE dok_Id = @p0", vrlId, NumerPelny);
        }

        /// <summary>
        /// Every own field defined for the document's object type, by name, with its stored value.
        /// </summary>
        private void WczytajPolaWlasne(int vrpId)
        {
            E_ExtendedOwnFieldObjectType[] vrlTypy;
            int vrlTypObiektu = vrsTypyObiektu.TryGetValue(Typ, out vrlTypy) && Podtyp < vrlTypy.Length ? (int)vrlTypy[Podtyp] : 0;
            Dictionary<string, object> vrlDane = Cl_Baza.Czytaj(vrcPolaczenie, "SELECT * FROM pw_Dane WHERE pwd_IdObiektu = @p0 AND pwd_TypObiektu = @p1",
                vrpId, vrlTypObiektu).FirstOrDefault();
            foreach (Dictionary<string, object> vrlPole in Cl_Baza.Czytaj(vrcPolaczenie, "SELECT pwp_Pole, pwp_Nazwa FROM pw_Pole WHERE pwp_TypObiektu = @p0", vrlTypObiektu))
            {
                vrcPolaWlasne[(string)vrlPole["pwp_Nazwa"]] = vrlDane == null ? DBNull.Value : vrlDane[(string)vrlPole["pwp_Pole"]];
            }
        }

        /// <summary>
        /// The positions in order (Lp). A sale return's positions are corrections: before is the
        /// source document's line of the same product (or the returned amounts when there is none),
        /// after is before less what was returned.
        /// </summary>
        private List<object> WczytajPozycje()
        {
            const string cnsSql = "SELECT * FROM dok_Pozycja WHERE ob_DokHanId = @p0 ORDER BY ob_Lp";
            List<Dictionary<string, object>> vrlPozycje = Cl_Baza.Czytaj(vrcPolaczenie, cnsSql, Identyfikator);
            if (Typ != cnsZwrotSprzedazy)
            {
                return vrlPozycje.Select(vrlPozycja => (object)new Cl_Pozycja(vrlPozycja, DataWystawienia)).ToList();
            }

            List<Dictionary<string, object>> vrlZrodlowe = DokumentyZrodlowe.Length == 0 ? new List<Dictionary<string, object>>()
                : Cl_Baza.Czytaj(vrcPolaczenie, cnsSql, DokumentyZrodlowe[0]);
            List<object> vrlWynik = new List<object>();
            foreach (Dictionary<string, object> vrlPozycja in vrlPozycje)
            {
                Dictionary<string, object> vrlPrzed = vrlZrodlowe.FirstOrDefault(vrlZ => Equals(vrlZ["ob_TowId"], vrlPozycja["ob_TowId"])) ?? vrlPozycja;
                vrlZrodlowe.Remove(vrlPrzed);
                vrlWynik.Add(new Cl_PozycjaKorekty(vrlPrzed, vrlPozycja, DataWystawienia));
            }
            return vrlWynik;
        }

        public int Typ { get; private set; }
        public int Podtyp { get; private set; }
        public int[] DokumentyZrodlowe { get; private set; }

        public Indeks<string> PoleWlasne
        {
            get { return vrcPolaWlasne; }
        }

        public SuPozycje Pozycje
        {
            get { return new Cl_Pozycje(vrcPozycje ?? (vrcPozycje = WczytajPozycje())); }
        }

        /// <summary>
        /// Closes the document without saving; closing again does nothing.
        /// </summary>
        public void Zamknij()
        {
        }

        public object Identyfikator { get { return Wartosc(); } }
        public object NumerPelny { get { return Wartosc(); } private set { Ustaw(value); } }
        public object DataWystawienia { get { return Wartosc(); } set { Ustaw(value); } }
        public object KategoriaId { get { return Wartosc(); } set { Ustaw(value); } }
        public object Wystawil { get { return Wartosc(); } set { Ustaw(value); } }
        public object Uwagi { get { return Wartosc(); } set { Ustaw(value); } }
        public object KontrahentId { get { return Wartosc(); } set { Ustaw(value); } }
        public object OdbiorcaId { get { return Wartosc(); } set { Ustaw(value); } }
        public object Odebral { get { return Wartosc(); } set { Ustaw(value); } }
        public object StatusDokumentu { get { return Wartosc(); } set { Ustaw(value); } }
        public object TerminRealizacji { get { return Wartosc(); } set { Ustaw(value); } }
        public object MagazynNadawczyId { get { return Wartosc(); } set { Ustaw(value); } }
        public object MagazynOdbiorczyId { get { return Wartosc(); } set { Ustaw(value); } }
        public object NumerOryginalny { get { return Wartosc(); } set { Ustaw(value); } }
        public object WalutaSymbol { get { return Wartosc(); } set { Ustaw(value); } }
    }

    /// <summary>
    /// A document's own fields by name; an unknown name throws, as in the host.
    /// </summary>
    internal class Cl_PolaWlasne : Indeks<string>
    {
        private readonly Dictionary<string, object> vrcPola = new Dictionary<string, object>();

        public object this[string vrpNazwa]
        {
            get
            {
                if (!vrcPola.ContainsKey(vrpNazwa))
                {
                    throw new ArgumentException("Pole własne " + vrpNazwa + " nie istnieje.");
                }
                return vrcPola[vrpNazwa];
            }
            set { vrcPola[vrpNazwa] = value; }
        }
    }

    /// <summary>
    /// A document's positions, numbered from 1.
    /// </summary>
    internal class Cl_Pozycje : SuPozycje, Indeks<int>
    {
        private readonly List<object> vrcPozycje;

        public Cl_Pozycje(List<object> vrpPozycje)
        {
            vrcPozycje = vrpPozycje;
        }

        public int Liczba
        {
            get { return vrcPozycje.Count; }
        }

        public Indeks<int> Element
        {
            get { return this; }
        }

        public object this[int vrpNumer]
        {
            get { return vrcPozycje[vrpNumer - 1]; }
            set { throw new NotSupportedException(); }
        }
    }

    /// <summary>
    /// An ordinary position (dok_Pozycja).
    /// </summary>
    internal class Cl_Pozycja : Cl_ObiektHosta, SuPozycja
    {
        /// <summary>
        /// The dok_Pozycja column behind each position property read from the table.
        /// </summary>
        internal static readonly Dictionary<string, string> vrsKolumny = new Dictionary<string, string>
        {
            { "Id", "ob_Id" }, { "TowarId", "ob_TowId" }, { "Jm", "ob_Jm" }, { "Lp", "ob_Lp" }, { "VatId", "ob_VatId" }, { "RabatProcent", "ob_Rabat" },
            { "IloscJm", "ob_Ilosc" }, { "CenaNettoPrzedRabatem", "ob_CenaNetto" }, { "WartoscNettoPoRabacie", "ob_WartNetto" }, { "WartoscBruttoPoRabacie", "ob_WartBrutto" }
        };

        public Cl_Pozycja(Dictionary<string, object> vrpPozycja, object vrpTermin)
        {
            foreach (KeyValuePair<string, string> vrlKolumna in vrsKolumny)
            {
                vrcWartosci[vrlKolumna.Key] = vrpPozycja[vrlKolumna.Value];
            }
            vrcWartosci["Opis"] = string.Empty;
            vrcWartosci["UslJednNazwa"] = string.Empty;
            vrcWartosci["Termin"] = vrpTermin;
        }

        /// <summary>
        /// UslugaJednorazowa is always false in this stub, while the host reports true for a
        /// one-time service position.
        /// </summary>
        public bool UslugaJednorazowa { get { return false; } }
        public object Id { get { return Wartosc(); } }
        public object TowarId { get { return Wartosc(); } }
        public object UslJednNazwa { get { return Wartosc(); } }
        public object Lp { get { return Wartosc(); } }
        public object WartoscNettoPoRabacie { get { return Wartosc(); } }
        public object WartoscBruttoPoRabacie { get { return Wartosc(); } }
        public object Jm { get { return Wartosc(); } set { Ustaw(value); } }
        public object IloscJm { get { return Wartosc(); } set { Ustaw(value); } }
        public object CenaNettoPrzedRabatem { get { return Wartosc(); } set { Ustaw(value); } }
        public object Opis { get { return Wartosc(); } set { Ustaw(value); } }
        public object RabatProcent { get { return Wartosc(); } set { Ustaw(value); } }
        public object VatId { get { return Wartosc(); } set { Ustaw(value); } }
        public object Termin { get { return Wartosc(); } set { Ustaw(value); } }
    }

    /// <summary>
    /// A correction position of a sale return: the values before and after the correction.
    /// </summary>
    internal class Cl_PozycjaKorekty : Cl_ObiektHosta, SuPozycjaKorekty
    {
        public Cl_PozycjaKorekty(Dictionary<string, object> vrpPrzed, Dictionary<string, object> vrpZwrot, object vrpTermin)
        {
            foreach (string vrlKolumna in new[] { "Id", "TowarId", "Jm", "Lp", "VatId" })
            {
                vrcWartosci[vrlKolumna] = vrpZwrot[Cl_Pozycja.vrsKolumny[vrlKolumna]];
            }
            foreach (string vrlKolumna in new[] { "IloscJm", "WartoscNettoPoRabacie", "WartoscBruttoPoRabacie" })
            {
                decimal vrlPrzed = Convert.ToDecimal(vrpPrzed[Cl_Pozycja.vrsKolumny[vrlKolumna]]);
                vrcWartosci[vrlKolumna] = vrlPrzed;
                vrcWartosci[vrlKolumna + "PoKorekcie"] = vrlPrzed - Convert.ToDecimal(vrpZwrot[Cl_Pozycja.vrsKolumny[vrlKolumna]]);
            }
            vrcWartosci["Ilosc"] = vrcWartosci["IloscJm"];
            vrcWartosci["IloscPoKorekcie"] = vrcWartosci["IloscJmPoKorekcie"];
            vrcWartosci["CenaNettoPrzedRabatem"] = vrpPrzed["ob_CenaNetto"];
            vrcWartosci["CenaNettoPrzedRabatemPoKorekcie"] = vrpZwrot["ob_CenaNetto"];
            vrcWartosci["Opis"] = string.Empty;
            vrcWartosci["UslJednNazwa"] = string.Empty;
            vrcWartosci["Termin"] = vrpTermin;
        }

        public bool UslugaJednorazowa { get { return false; } }
        public object Id { get { return Wartosc(); } }
        public object TowarId { get { return Wartosc(); } }
        public object UslJednNazwa { get { return Wartosc(); } }
        public object Lp { get { return Wartosc(); } }
        public object VatId { get { return Wartosc(); } }
        public object IloscJm { get { return Wartosc(); } }
        public object IloscJmPoKorekcie { get { return Wartosc(); } }
        public object Ilosc { get { return Wartosc(); } }
        public object IloscPoKorekcie { get { return Wartosc(); } }
        public object CenaNettoPrzedRabatem { get { return Wartosc(); } }
        public object CenaNettoPrzedRabatemPoKorekcie { get { return Wartosc(); } }
        public object WartoscNettoPoRabacie { get { return Wartosc(); } }
        public object WartoscNettoPoRabaciePoKorekcie { get { return Wartosc(); } }
        public object WartoscBruttoPoRabacie { get { return Wartosc(); } }
        public object WartoscBruttoPoRabaciePoKorekcie { get { return Wartosc(); } }
        public object Jm { get { return Wartosc(); } set { Ustaw(value); } }
        public object Opis { get { return Wartosc(); } set { Ustaw(value); } }
        public object Termin { get { return Wartosc(); } set { Ustaw(value); } }
    }
}
