// Stand-in for the host ERP's automation interop (InsERT), not the vendor's declarations: the document
// interfaces that the add-on uses and elmeTia.Utilities does not declare, with only the members the code calls.
// The interop's indexed properties (PoleWlasne, Element) are properties returning an indexer object.
using System;

namespace InsERT
{
    /// <summary>Indexed property of the host objects (PoleWlasne[nazwa], Element[nr]).</summary>
    public interface Indeks<TKlucz>
    {
        object this[TKlucz vrpKlucz] { get; set; }
    }

    public interface _GTA { }

    public interface Aplikacja { }

    public interface KontrahenciManager { }

    public interface IWcDokument { }

    public enum SubiektDokumentStatusEnum { }

    public interface SuDokument
    {
        int Typ { get; }
        int Podtyp { get; }
        Indeks<string> PoleWlasne { get; }
        SuPozycje Pozycje { get; }
        void Zamknij();
        void Zapisz();
        object DataWystawienia { get; set; }
        object KategoriaId { get; set; }
        object Wystawil { get; set; }
        object Uwagi { get; set; }
        object KontrahentId { get; set; }
        object OdbiorcaId { get; set; }
        object Odebral { get; set; }
        object Identyfikator { get; }
        object StatusDokumentu { get; set; }
        int[] DokumentyZrodlowe { get; }
        object TerminRealizacji { get; set; }
        object MagazynNadawczyId { get; set; }
        object MagazynOdbiorczyId { get; set; }
        object NumerPelny { get; }
        object NumerOryginalny { get; set; }
        object WalutaSymbol { get; set; }
    }

    public interface SuPozycje
    {
        int Liczba { get; }
        Indeks<int> Element { get; }
    }

    public interface SuPozycja
    {
        object Id { get; }
        object TowarId { get; }
        object Jm { get; set; }
        object IloscJm { get; set; }
        object CenaNettoPrzedRabatem { get; set; }
        object Opis { get; set; }
        bool UslugaJednorazowa { get; }
        object UslJednNazwa { get; }
        object Lp { get; }
        object RabatProcent { get; set; }
        object VatId { get; set; }
        object Termin { get; set; }
        object WartoscNettoPoRabacie { get; }
        object WartoscBruttoPoRabacie { get; }
    }

    public interface SuPozycjaKorekty
    {
        object Id { get; }
        object TowarId { get; }
        object Jm { get; set; }
        object IloscJm { get; }
        object IloscJmPoKorekcie { get; }
        object CenaNettoPrzedRabatem { get; }
        object CenaNettoPrzedRabatemPoKorekcie { get; }
        object Opis { get; set; }
        bool UslugaJednorazowa { get; }
        object UslJednNazwa { get; }
        object Lp { get; }
        object VatId { get; }
        object Ilosc { get; }
        object IloscPoKorekcie { get; }
        object Termin { get; set; }
        object WartoscNettoPoRabacie { get; }
        object WartoscNettoPoRabaciePoKorekcie { get; }
        object WartoscBruttoPoRabacie { get; }
        object WartoscBruttoPoRabaciePoKorekcie { get; }
    }
}
