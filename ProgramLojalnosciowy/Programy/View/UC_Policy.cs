/*
 * A settings panel for one policy: the caller fills the setter-side fields, then calls
 * LoadControls, which sets which editors are editable from the type and action codes and copies
 * the stored values into them, while most getters read straight back from the editors.
 * ValidateControls runs Kontrola, which marks fields in the error provider as critical or warning,
 * and Save reuses a passed check through vrcValidated. Product choice goes through the
 * ClP_PolicyUC presenter created on Load, and setting PolicyProducts rewrites the product link
 * text, so a single-product set must come after Load.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using galreVio;
using ProgramLojalnosciowy.Programy.Presenter;
using elmeTia.Controls.Utilities;
using galreVio.Parameters;
using ProgramLojalnosciowyModel;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using ProgramLojalnosciowy.Programy.Interface;

namespace ProgramLojalnosciowy.Programy.View
{
    public partial class UC_Policy : UserControl, I_PolicyUC
    {
        #region Właściwości, metody, zdarzenia
        /// <summary>
        /// Values given through setters stay here until Wypelnij copies them into the editors, so
        /// setting them after LoadControls does not change the screen; vrcKomunikat and vrcBlad are
        /// working state of Kontrola, reset at each run.
        /// </summary>
        private bool vrcKomunikat, vrcRodzaj, vrcCena, vrcSumPositions, vrcRodzajOgr;
        /// <summary>
        /// vrcTyp picks the layout in ZablokujKontrolki (0, 1 or 2), and a vrcCzynnosc of 3 makes
        /// the panel read-only and turns the product link into a viewer.
        /// </summary>
        private int vrcProgramId, vrcTyp, vrcCzynnosc, vrcTowarId, vrcBlad, vrcGrupaId, vrcPolitykaId, vrcPunkty;
        private decimal vrcWartIloscOgr, vrcWartIlosc;
        private string vrcSymbolTw;
        private IEnumerable<ClE_PolicyProduct> vrcPolicyProducts;
        private bool vrcAllowSelectManyProducts;

        public UC_Policy()
        {
            InitializeComponent();
        }

        public UC_Policy(int vrpCzynnosc) : this()
        {
            // The action code decides later whether the panel is read-only; the product id starts
            // at 0.
            vrcCzynnosc = vrpCzynnosc;
            vrcTowarId = 0;
        }

        public delegate void SelectedIndexChangeHandler(object sender, EventArgs e);

        public event SelectedIndexChangeHandler SelectedIndex;

        /// <summary>
        /// True when at least one product is not marked Remove; marked items stay in the collection
        /// but are ignored here, in Kontrola and in the link text.
        /// </summary>
        public bool SelectedProduct { get => PolicyProducts.Any(p => !p.Remove); }

        public int ProgramId
        {
            get => vrcProgramId;
            // The id is stored and also handed to the product group combo.
            set
            {
                vrcProgramId = value;
                frintProductGroups.ProgramId = value;
            }
        }

        public int Typ { set => vrcTyp = value; }

        /// <summary>
        /// The getter returns the link label text, e.g. "Wybrano towary: 3", not the value the
        /// setter stores.
        /// </summary>
        public string SymbolTw { get => btnProduct.Text; set => vrcSymbolTw = value; }

        public int TowarId { set => vrcTowarId = value; }

        public int GrupaTw { set => vrcGrupaId = value; }

        /// <summary>
        /// The policy's product group stored in the policy itself (GrupaTw).
        /// </summary>
        public int GroupId { get => vrcGrupaId; }

        /// <summary>
        /// The getter maps the combo index to bool (0 false, 1 true, and -1 for no selection also
        /// converts to true); the setter only stores the value, which Wypelnij maps back with 1 for
        /// true.
        /// </summary>
        public bool Rodzaj { get => Convert.ToBoolean(frbitPrzeliczajPo.SelectedIndex); set => vrcRodzaj = value; }

        public string CalculateTypeName { get => frbitPrzeliczajPo.Text; }

        public bool CenaTyp { get => Convert.ToBoolean(frbitCena.SelectedIndex); set => vrcCena = value; }

        public string PriceTypeName { get => frbitCena.Text; }

        public decimal WartoscIlosc { get => frdecWartoscIlosc.Value; set => vrcWartIlosc = value; }

        /// <summary>
        /// The editor has precision 0, so the decimal converts to a whole number of points.
        /// </summary>
        public int Punkty { get => Convert.ToInt32(frintLiczbaPunktow.Value); set => vrcPunkty = value; }

        public bool RodzajOgr { get => Convert.ToBoolean(frbitOgraniczPo.SelectedIndex); set => vrcRodzajOgr = value; }

        public string ConstraintTypeName { get => frbitOgraniczPo.Text; }

        public decimal WartoscIloscOgr { get => frdecOgraniczOdWartoscIlosc.Value; set => vrcWartIloscOgr = value; }

        /// <summary>
        /// Like ProgramId, the id is also handed to the product group combo.
        /// </summary>
        public int PolitykaId { get => vrcPolitykaId; set { vrcPolitykaId = value; frintProductGroups.PolicyId = value; } }

        public bool SaveExecute { get; private set; }

        /// <summary>
        /// The controls passed the check since the last save.
        /// </summary>
        private bool vrcValidated;

        public int Action { get => vrcCzynnosc; set => vrcCzynnosc = value; }

        public bool IsSelectedCustomer { get; set; }

        /// <summary>
        /// The radio items carry the bool values false ("Nie") and true ("Tak"), so EditValue
        /// converts directly.
        /// </summary>
        public bool SumPositions { get => Convert.ToBoolean(frbitSumPositions.EditValue); set => vrcSumPositions = value; }

        public bool AllowSelectManyProducts { get => vrcAllowSelectManyProducts; }

        /// <summary>
        /// Zbiór towarów polityki
        /// </summary>
        public IEnumerable<ClE_PolicyProduct> PolicyProducts
        {
            get => vrcPolicyProducts;
            set
            {
                // Each assignment refreshes the product link text at once.
                vrcPolicyProducts = value;
                SetSelectedProductText();
            }
        }

        /// <summary>
        /// Lista identyfikatorów grup towarów polityki
        /// </summary>
        public IEnumerable<int> PolicyProductGroupIds
        {
            // Group ids are held by the combo itself, not by a field of this control.
            get => frintProductGroups.SelectedValuesId;
            set { frintProductGroups.SetSelectedValues(value); }
        }

        /// <summary>
        /// Nazwa wybranego towaru
        /// </summary>
        public string SelectedProductName { private get; set; }

        /// <summary>
        /// Prezenter user control'a
        /// </summary>
        private ClP_PolicyUC vrcPresenter;

        private void UC_Policy_Load(object sender, EventArgs e)
        {
            // In design mode no presenter is made, so the product handlers and single-product text
            // need a running form.
            if (!Cl_Utilities.IsInDesignMode())
            {
                var param = new Cl_Parameter();
                // The presenter gets this view and the product-selection parameter read from
                // Cl_Parameter.
                vrcPresenter = new ClP_PolicyUC(this, param.SelectProductFromNavireoList);
                frintProductGroups.LoadData();
                frintProductGroups.Refresh();
            }
        }

        /// <summary>
        /// Ustawia kontrolki
        /// </summary>
        public void LoadControls()
        {
            // Wypelnij runs after the lock step, so its index changes can raise the
            // SelectedIndexChanged handlers below, which update the labels and frbitCena's
            // ReadOnly afterwards.
            ZablokujKontrolki();
            Wypelnij();
        }

        /// <summary>
        /// Wypełnia kontrolki na podstawie danych polityki
        /// </summary>
        private void Wypelnij()
        {
            // A true flag selects the second item, e.g. vrcRodzaj true gives "Ilości" and vrcCena
            // true gives "Brutto".
            frbitPrzeliczajPo.SelectedIndex = vrcRodzaj ? 1 : 0;
            frbitCena.SelectedIndex = vrcCena ? 1 : 0;
            frdecWartoscIlosc.Value = vrcWartIlosc;
            frintLiczbaPunktow.Value = vrcPunkty;
            frdecOgraniczOdWartoscIlosc.Value = vrcWartIloscOgr;
            frbitOgraniczPo.SelectedIndex = vrcRodzajOgr ? 1 : 0;
            frbitSumPositions.EditValue = vrcSumPositions;

            // Type 2 always shows sum positions as "Tak", whatever value was stored;
            // ZablokujKontrolki also makes it read-only for that type.
            if (vrcTyp == 2)
            {
                frbitSumPositions.EditValue = true;
            }
        }

        /// <summary>
        /// Parametryzuje kontrolki
        /// </summary>
        private void ZablokujKontrolki()
        {
            // Each case sets only the flags it names and others keep their prior state, e.g. type
            // 0 leaves frintProductGroups.Enabled as it was; any other type value changes nothing.
            switch (vrcTyp)
            {
                // products (a policy can also have product groups, which the window's presenter saves)
                case 0:
                    btnProduct.Enabled = true;

                    frbitPrzeliczajPo.Properties.ReadOnly = false;
                    frbitOgraniczPo.Properties.ReadOnly = false;
                    break;

                // grupy
                case 1:
                    btnProduct.Enabled = false;
                    frintProductGroups.Enabled = true;

                    frbitPrzeliczajPo.Properties.ReadOnly = false;
                    frbitOgraniczPo.Properties.ReadOnly = false;
                    break;

                // punktowa
                case 2:
                    btnProduct.Enabled = false;
                    frintProductGroups.Enabled = false;

                    frbitPrzeliczajPo.Properties.ReadOnly = true;
                    frbitOgraniczPo.Properties.ReadOnly = true;
                    frbitSumPositions.Properties.ReadOnly = true;
                    break;
            }

            // Applied after the switch so it overrides the editable flags; btnProduct keeps its
            // type setting because in this mode its click only shows the chosen products.
            if (vrcCzynnosc == 3) // przeglądanie
            {
                frintProductGroups.Enabled = false;
                frbitPrzeliczajPo.Properties.ReadOnly = true;
                frbitCena.Properties.ReadOnly = true;
                frdecWartoscIlosc.Properties.ReadOnly = true;
                frintLiczbaPunktow.Properties.ReadOnly = true;
                frbitOgraniczPo.Properties.ReadOnly = true;
                frdecOgraniczOdWartoscIlosc.Properties.ReadOnly = true;
                frbitSumPositions.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// Sprawdza poprawność uzupełnienia kontrolek
        /// </summary>
        private void Kontrola()
        {
            // vrcBlad counts every failed check, critical or warning, and vrcKomunikat keeps it to
            // one message box per run.
            epvKontrola.ClearErrors();
            vrcBlad = 0;
            vrcKomunikat = false;

            // towary
            if (vrcTyp == 0)
            {
                // Type 0 needs one product not marked Remove; type 2 checks no product or group
                // choice.
                if (!PolicyProducts.Any(p => !p.Remove))
                {
                    epvKontrola.SetError(btnProduct, "Należy wybrać przynajmniej jeden towar", ErrorType.Critical);
                    epvKontrola.SetIconAlignment(btnProduct, ErrorIconAlignment.MiddleRight);
                    vrcBlad++;

                    if (!vrcKomunikat)
                    {
                        Cl_Common.Messages.Error("Należy wybrać przynajmniej jeden towar");
                        vrcKomunikat = true;
                    }
                }
            }
            // grupy
            else if (vrcTyp == 1)
            {
                // A missing group is critical but shows only the icon, no message box.
                if (!frintProductGroups.SelectedValuesId.Any())
                {
                    epvKontrola.SetError(frintProductGroups, "Należy wybrać przynajmniej jedną grupę towarów", ErrorType.Critical);
                    epvKontrola.SetIconAlignment(frintProductGroups, ErrorIconAlignment.MiddleRight);
                    vrcBlad++;
                }
            }

            // A zero limit is only a warning, worded by the "Ogranicz po" choice (index 0 value,
            // else quantity).
            if (frdecOgraniczOdWartoscIlosc.Value == 0)
            {
                if (frbitOgraniczPo.SelectedIndex == 0)
                {
                    epvKontrola.SetError(frdecOgraniczOdWartoscIlosc, "Wartość powinna być różna od 0", ErrorType.Warning);
                }
                else
                {
                    epvKontrola.SetError(frdecOgraniczOdWartoscIlosc, "Ilość powinna być różna od 0", ErrorType.Warning);
                }
                epvKontrola.SetIconAlignment(frdecOgraniczOdWartoscIlosc, ErrorIconAlignment.MiddleRight);
                vrcBlad++;
            }

            // A zero value or quantity is critical and also shows a message box if none was shown
            // yet.
            if (frdecWartoscIlosc.Value == 0)
            {
                if (frbitPrzeliczajPo.SelectedIndex == 0)
                {
                    epvKontrola.SetError(frdecWartoscIlosc, "Wartość musi być różna od 0", ErrorType.Critical);
                    
                    if (!vrcKomunikat)
                    {
                        Cl_Common.Messages.Error("Wartość musi być różna od 0");
                        vrcKomunikat = true;
                    }
                }
                else
                {
                    epvKontrola.SetError(frdecWartoscIlosc, "Ilość musi być różna od 0", ErrorType.Critical);

                    if (!vrcKomunikat)
                    {
                        Cl_Common.Messages.Error("Ilość musi być różna od 0");
                        vrcKomunikat = true;
                    }
                }

                epvKontrola.SetIconAlignment(frdecWartoscIlosc, ErrorIconAlignment.MiddleRight);
                vrcBlad++;
            }

            // Zero points is only a warning.
            if (frintLiczbaPunktow.Value == 0)
            {
                epvKontrola.SetError(frintLiczbaPunktow, "Ilość punktów powinna być różna od 0", ErrorType.Warning);
                epvKontrola.SetIconAlignment(frintLiczbaPunktow, ErrorIconAlignment.MiddleRight);
                vrcBlad++;
            }
        }

        /// <summary>
        /// Sprawdza poprawność uzupełnienia kontrolek
        /// </summary>
        public bool ValidateControls()
        {
            Kontrola();

            // Any critical error or shown message rejects at once; with only warnings the user is
            // asked, e.g. points 0 and everything else filled gives one warning, vrcBlad 1, and
            // answering no returns false.
            if (!epvKontrola.HasErrorsOfType(ErrorType.Critical) && !vrcKomunikat)
            {
                if (!epvKontrola.HasErrorsOfType(ErrorType.Warning) || vrcBlad == 0 || Cl_Common.Messages.Question("Czy chcesz kontynuować mimo ostrzeżeń?"))
                {
                    // The result is kept in vrcValidated so the next Save can use it without
                    // asking again.
                    return vrcValidated = true;
                }
            }
            return vrcValidated = false;
        }

        /// <summary>
        /// Saving the policy: SaveExecute tells whether the controls passed the check. In Frm_PolicyNav OnSaving checks them
        /// already and the window's presenter saves the policy, so the check is not repeated (nor the warnings question).
        /// </summary>
        public void Save()
        {
            // A passed earlier check is reused once and then cleared, so e.g. two Save calls after
            // one ValidateControls run the full check on the second.
            SaveExecute = vrcValidated || ValidateControls();
            vrcValidated = false;
        }

        private void frbitPrzeliczajPo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts by value and frees the price choice; index 1 locks price only when
            // the limit is also by quantity, otherwise ReadOnly stays as it was.
            if (frbitPrzeliczajPo.SelectedIndex == 0)
            {
                lblWartoscIlosc.Text = "Wartość:";
                frbitCena.Properties.ReadOnly = false;
            }
            else
            {
                lblWartoscIlosc.Text = "Ilość:";

                if (frbitOgraniczPo.SelectedIndex == 1)
                {
                    frbitCena.Properties.ReadOnly = true;
                }
            }
        }

        private void frbitOgraniczPo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the handler above: price is locked only when both counting and limit are by
            // quantity.
            if (frbitOgraniczPo.SelectedIndex == 0)
            {
                lblOgraniczOdWartoscIlosc.Text = "Ogranicz od wartości:";
                frbitCena.Properties.ReadOnly = false;
            }
            else
            {
                if (frbitPrzeliczajPo.SelectedIndex == 1)
                {
                    frbitCena.Properties.ReadOnly = true;
                }
                lblOgraniczOdWartoscIlosc.Text = "Ogranicz od ilości:";
            }
        }

        private void frintLiczbaPunktow_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancelling the change keeps the previous value, so negative points cannot be
            // entered.
            if (Convert.ToInt32(e.NewValue) < 0)
            {
                e.Cancel = true;
            }
        }

        private void frdecWartoscIlosc_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToDouble(e.NewValue.ToString().Replace(".", ",")) < 0)
            {
                e.Cancel = true;
            }
        }

        private void frdecOgraniczOdWartoscIlosc_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToDouble(e.NewValue.ToString().Replace(".", ",")) < 0)
            {
                e.Cancel = true;
            }
        }

        private void SetSelectedProductText()
        {
            // A null set leaves the text as it was; with no active items the text resets to
            // "Wybierz towary", and e.g. three active items give "Wybrano towary: 3".
            if (PolicyProducts != null)
            {
                if (PolicyProducts.Any(pp => !pp.Remove))
                {
                    if (PolicyProducts.Where(pp => !pp.Remove).Count() == 1)
                    {
                        // ObjectId must have a value; the presenter is expected to fill
                        // SelectedProductName, which the next line reads.
                        vrcPresenter.GetSelectedProductName(PolicyProducts.First(pp => !pp.Remove).ObjectId.Value);
                        btnProduct.Text = "Wybrano towar: " + SelectedProductName;
                    }
                    else
                    {
                        btnProduct.Text = "Wybrano towary: " + PolicyProducts.Where(pp => !pp.Remove).Count().ToString();
                    }
                }
                else
                {
                    btnProduct.Text = "Wybierz towary";
                }
            }
        }

        private void frbitSumPositions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The radio change is passed on as this control's SelectedIndex event, with the radio
            // group as sender.
            if (SelectedIndex != null)
            {
                SelectedIndex(sender, e);
            }
        }

        private void frintProduct_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Close-kind button opens product selection.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                vrcPresenter.SelectProducts();
            }
        }

        private void btnProduct_Click(object sender, EventArgs e)
        {
            // In view mode (action 3) the chosen products are shown, otherwise they can be picked.
            if (vrcCzynnosc == 3)
            {
                vrcPresenter.ShowSelectedProducts();
            }
            else
            {
                vrcPresenter.SelectProducts();
            }
        }

        private void btnProduct_EnabledChanged(object sender, EventArgs e)
        {
            // The label starts disabled in grey; enabling it in ZablokujKontrolki turns it blue
            // like a link, and disabling turns it back to grey.
            LabelControl labelControl = sender as LabelControl;
            if (labelControl.Enabled)
            {
                labelControl.ForeColor = Color.Blue;
            }
            else
            {
                labelControl.ForeColor = Color.DimGray;
            }
        }
        #endregion
    }
}
