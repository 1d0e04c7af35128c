// Stand-in for the host ERP's automation interop (InsERT), not the vendor's declarations: products,
// the product picker and the Navireo application interface, with only the members the code calls.
using System.Collections;

namespace InsERT
{
    public interface TowaryManager
    {
        Towar WczytajTowar(object vrpTowarId);
        TowaryLista Wybierz();
    }

    public interface Towar
    {
        object ProducentId { get; }
    }

    public interface TowaryLista
    {
        bool MultiSelekcja { get; set; }
        void Wyswietl();
        Iterator ZaznaczoneId();
    }

    public interface Iterator
    {
        IEnumerator GetEnumerator();
        int LiczbaElementow { get; }
    }

    public interface _Navireo
    {
        TowaryManager TowaryManager { get; }
    }
}
