// Stand-in of the host ERP (InsERT GT), not the vendor's code: the running application and its document manager.
using System;

namespace InsERT.Host
{
    /// <summary>
    /// The host application (Subiekt, also seen as Navireo) with the managers the add-on reaches.
    /// </summary>
    internal class Cl_Aplikacja : Subiekt, _Navireo
    {
        private readonly string vrcPolaczenie;

        public Cl_Aplikacja(string vrpPolaczenie)
        {
            vrcPolaczenie = vrpPolaczenie;
        }

        public object MagazynId { get; set; }

        public SuDokumentyManager SuDokumentyManager
        {
            get { return new Cl_DokumentyManager(vrcPolaczenie); }
        }

        public TowaryManager TowaryManager
        {
            get { return new Cl_TowaryManager(vrcPolaczenie); }
        }

        public KontrahenciManager KontrahenciManager
        {
            get { throw new NotSupportedException(); }
        }

        public InwentaryzacjaManager InwentaryzacjaManager
        {
            get { throw new NotSupportedException(); }
        }

        public bool Zakoncz()
        {
            return true;
        }
    }

    /// <summary>
    /// Loads stored documents and creates new ones (saved by Zapisz), each kind with the host's document type.
    /// </summary>
    internal class Cl_DokumentyManager : SuDokumentyManager
    {
        private readonly string vrcPolaczenie;

        public Cl_DokumentyManager(string vrpPolaczenie)
        {
            vrcPolaczenie = vrpPolaczenie;
        }

        /// <summary>
        /// The stored document with this id, or null when there is none.
        /// </summary>
        public SuDokument WczytajDokument(object vrpId)
        {
            return Cl_Dokument.Wczytaj(vrcPolaczenie, Convert.ToInt32(vrpId));
        }

        public SuDokument DodajFS() { return Cl_Dokument.Nowy(vrcPolaczenie, "FS", 2, 0); }
        public SuDokument DodajMM() { return Cl_Dokument.Nowy(vrcPolaczenie, "MM", 9, 0); }
        public SuDokument DodajPA() { return Cl_Dokument.Nowy(vrcPolaczenie, "PA", 21, 0); }
        public SuDokument DodajPAi() { return Cl_Dokument.Nowy(vrcPolaczenie, "PAi", 21, 1); }
        public SuDokument DodajPW() { return Cl_Dokument.Nowy(vrcPolaczenie, "PW", 12, 0); }
        public SuDokument DodajPZ() { return Cl_Dokument.Nowy(vrcPolaczenie, "PZ", 10, 0); }
        public SuDokument DodajRW() { return Cl_Dokument.Nowy(vrcPolaczenie, "RW", 13, 0); }
        public SuDokument DodajWZ() { return Cl_Dokument.Nowy(vrcPolaczenie, "WZ", 11, 0); }
        public SuDokument DodajZD() { return Cl_Dokument.Nowy(vrcPolaczenie, "ZD", 15, 0); }
        public SuDokument DodajZK() { return Cl_Dokument.Nowy(vrcPolaczenie, "ZK", 14, 0); }
    }
}
