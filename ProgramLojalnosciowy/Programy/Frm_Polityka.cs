/*
 * Modal dialog that hosts only the policy control, with its own save and cancel buttons and no
 * customer criterion. The action code given to the constructor sets the title and buttons on load.
 * A save closes the dialog with OK only when the control reports that it stored the policy.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ProgramLojalnosciowy.Programy.Presenter;
using ProgramLojalnosciowy.Programy.View;

namespace ProgramLojalnosciowy.Programy
{
    public partial class Frm_Polityka : DevExpress.XtraEditors.XtraForm, I_PolicyFrm
    {
        /// <summary>
        /// Stays 0 with the parameterless constructor, so the form keeps its new-policy title.
        /// </summary>
        private int vrcCzynnosc;

        /// <summary>
        /// Tworzy domyślnie nowy obiekt
        /// </summary>
        public Frm_Polityka()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tworzy nowy obiekt
        /// </summary>
        /// <param name="vrpCzynnosc">Aktualnie wykonywana czynność (Edycja, Podgląd)</param>
        public Frm_Polityka(int vrpCzynnosc)
        {
            InitializeComponent();
            vrcCzynnosc = vrpCzynnosc;
            vruPolicy.Action = vrcCzynnosc;
          
        }

        /// <summary>
        /// Pokazuje widok
        /// </summary>
        public DialogResult ShowWindow()
        {
            return ShowDialog();

        }

        private void Frm_Polityka_Load(object sender, EventArgs e)
        {

            vruPolicy.LoadControls();
              
            if (vrcCzynnosc == 2)
            {
                Text = "Edycja polityki";
            }
            else if (vrcCzynnosc == 3)
            {
                // In preview, save is hidden and cancel is relabelled as close, so the only way
                // out returns Cancel.
                btnZapisz.Visible = false;

                btnAnuluj.Text = "Zamknij";
                Text = "Podgląd polityki";
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
       
            DialogResult = DialogResult.Cancel;
        }


        private void btnZapisz_Click(object sender, EventArgs e)
        {

            vruPolicy.Save();
            // When the control did not save, the dialog stays open.
            if (vruPolicy.SaveExecute)
            {
                DialogResult = DialogResult.OK;
            }
        }

        #region Pola i właściwości
        public UC_Policy PolicyUserControl
        {
            get { return vruPolicy; }
        }

        public UC_AdditionalProductCriterial AdditionalProductCriterial
        {
            // Always null: this form has no customer criterion, so callers using I_PolicyFrm must
            // expect null here.
            get { return null; }
        }
        #endregion
    }
}
