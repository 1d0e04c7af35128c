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
    /// Loads documents; adding documents is not part of the stand-in.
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

        public SuDokument DodajFS() { throw new NotSupportedException(); }
        public SuDokument DodajMM() { throw new NotSupportedException(); }
        public SuDokument DodajPA() { throw new NotSupportedException(); }
        public SuDokument DodajPAi() { throw new NotSupportedException(); }
        public SuDokument DodajPW() { throw new NotSupportedException(); }
        public SuDokument DodajPZ() { throw new NotSupportedException(); }
        public SuDokument DodajRW() { throw new NotSupportedException(); }
        public SuDokument DodajWZ() { throw new NotSupportedException(); }
        public SuDokument DodajZD() { throw new NotSupportedException(); }
        public SuDokument DodajZK() { throw new NotSupportedException(); }
    }
}
