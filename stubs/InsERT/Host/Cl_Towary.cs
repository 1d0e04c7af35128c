// Stand-in of the host ERP (InsERT GT), not the vendor's code: products (tw__Towar) and the host's product picker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace InsERT.Host
{
    internal class Cl_TowaryManager : TowaryManager
    {
        private readonly string vrcPolaczenie;

        public Cl_TowaryManager(string vrpPolaczenie)
        {
            vrcPolaczenie = vrpPolaczenie;
        }

        /// <summary>
        /// The stored product; throws when there is none, as the host does.
        /// </summary>
        public Towar WczytajTowar(object vrpTowarId)
        {
            Dictionary<string, object> vrlTowar = Cl_Baza.Czytaj(vrcPolaczenie, "SELECT tw_IdProducenta FROM tw__Towar WHERE tw_Id = @p0", vrpTowarId).FirstOrDefault();
            if (vrlTowar == null)
            {
                throw new ArgumentException("Towar " + vrpTowarId + " nie istnieje.");
            }
            return new Cl_Towar(vrlTowar["tw_IdProducenta"]);
        }

        public TowaryLista Wybierz()
        {
            return new Cl_TowaryLista(Cl_Baza.Czytaj(vrcPolaczenie, "SELECT tw_Id, tw_Symbol, tw_Nazwa FROM tw__Towar WHERE tw_Usuniety = 0 ORDER BY tw_Symbol"));
        }
    }

    internal class Cl_Towar : Towar
    {
        public Cl_Towar(object vrpProducentId)
        {
            ProducentId = vrpProducentId;
        }

        /// <summary>
        /// DBNull when the product has no producer.
        /// </summary>
        public object ProducentId { get; private set; }
    }

    /// <summary>
    /// The host's product list for choosing: a modal window with a check box at each product.
    /// </summary>
    internal class Cl_TowaryLista : TowaryLista
    {
        private readonly List<Dictionary<string, object>> vrcTowary;
        private readonly List<object> vrcZaznaczone = new List<object>();

        public Cl_TowaryLista(List<Dictionary<string, object>> vrpTowary)
        {
            vrcTowary = vrpTowary;
        }

        /// <summary>
        /// When off, ticking a product clears the others.
        /// </summary>
        public bool MultiSelekcja { get; set; }

        /// <summary>
        /// Shows the list; OK keeps the ticked products, Anuluj keeps none.
        /// </summary>
        public void Wyswietl()
        {
            using (Form vrlOkno = new Form { Text = "Wybierz towary", Width = 480, Height = 400, StartPosition = FormStartPosition.CenterScreen })
            {
                CheckedListBox vrlLista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                vrlLista.Items.AddRange(vrcTowary.Select(vrlT => (object)(vrlT["tw_Symbol"] + " - " + vrlT["tw_Nazwa"])).ToArray());
                vrlLista.ItemCheck += (vrpNadawca, vrpZdarzenie) =>
                {
                    if (!MultiSelekcja && vrpZdarzenie.NewValue == CheckState.Checked)
                    {
                        foreach (int vrlIndeks in vrlLista.CheckedIndices.Cast<int>().Where(vrlI => vrlI != vrpZdarzenie.Index).ToList())
                        {
                            vrlLista.SetItemChecked(vrlIndeks, false);
                        }
                    }
                };
                FlowLayoutPanel vrlPrzyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                Button vrlAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                Button vrlOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
                vrlPrzyciski.Controls.AddRange(new Control[] { vrlAnuluj, vrlOk });
                vrlOkno.Controls.AddRange(new Control[] { vrlLista, vrlPrzyciski });
                vrlOkno.AcceptButton = vrlOk;
                vrlOkno.CancelButton = vrlAnuluj;

                vrcZaznaczone.Clear();
                if (vrlOkno.ShowDialog() == DialogResult.OK)
                {
                    vrcZaznaczone.AddRange(vrlLista.CheckedIndices.Cast<int>().Select(vrlI => vrcTowary[vrlI]["tw_Id"]));
                }
            }
        }

        public Iterator ZaznaczoneId()
        {
            return new Cl_Iterator(vrcZaznaczone);
        }
    }

    /// <summary>
    /// The ticked ids. Like the host's iterator, GetEnumerator gives the same enumerator every time,
    /// so each call continues where the last stopped, and Current after the end is null.
    /// </summary>
    internal class Cl_Iterator : Iterator, IEnumerator
    {
        private readonly List<object> vrcElementy;
        private int vrcPozycja = -1;

        public Cl_Iterator(IEnumerable<object> vrpElementy)
        {
            vrcElementy = vrpElementy.ToList();
        }

        public int LiczbaElementow
        {
            get { return vrcElementy.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return this;
        }

        public object Current
        {
            get { return vrcPozycja >= 0 && vrcPozycja < vrcElementy.Count ? vrcElementy[vrcPozycja] : null; }
        }

        public bool MoveNext()
        {
            vrcPozycja = Math.Min(vrcPozycja + 1, vrcElementy.Count);
            return vrcPozycja < vrcElementy.Count;
        }

        public void Reset()
        {
            vrcPozycja = -1;
        }
    }
}
