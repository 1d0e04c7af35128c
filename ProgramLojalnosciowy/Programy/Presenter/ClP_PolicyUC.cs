/*
 * Manages which products are linked to a policy shown in a user control. Links are
 * ClE_PolicyProduct entries on the view, and setting Remove marks a link to be dropped instead of
 * taking it out of the list. The list handed back to the view therefore holds both live and
 * removed links. SelectProducts either replaces all links through the Navireo product picker, a
 * COM component, or merges ticks from the policy product select form, depending on a flag fixed in
 * the constructor. ShowSelectedProducts opens a read-only list of the live links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProgramLojalnosciowyModel;
using galreVio;
using InsERT;
using elmeTia.Utilities;
using elmeTia.Product.Business;
using elmeTia.Product.Utilities;
using elmeTia.Product.Entity;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    public class ClP_PolicyUC
    {
        #region "Fields"

        private ProgramLojalnosciowy.Programy.Interface.I_PolicyUC vrcView;
        ClM_Product vrcProductManager;
        /// <summary>
        /// When true, SelectProducts uses the Navireo picker and replaces every link. When false,
        /// it uses the policy product select form and merges the ticks with the existing links.
        /// </summary>
        private bool _SelectProductFromNavireoList;

        #endregion

        #region "Constructor"

        public ClP_PolicyUC(ProgramLojalnosciowy.Programy.Interface.I_PolicyUC vrpView, bool selectProductFromNavireoList)
        {
            vrcView = vrpView;
            vrcProductManager = new ClM_Product();
            _SelectProductFromNavireoList = selectProductFromNavireoList;
        }

        #endregion

        #region "Metods"


        public void ShowSelectedProducts()
        {
            // Only links not marked Remove are passed. ObjectId.Value is read for each of them, so
            // every live link must have an ObjectId.
            using (View.Frm_PolicyProductList frm =
                new View.Frm_PolicyProductList(vrcView.PolitykaId, vrcView.PolicyProducts.Where(p => p.Remove == false).Select(p => p.ObjectId.Value)))
            {
                frm.ShowDialog();
            }
        }
        public void SelectProducts()
        {
            if (_SelectProductFromNavireoList)
            {
                //jeżeli wybieramy produkty z listy navireo to pytamy czy chce usunąć już wybrane produkty
                if (Cl_Common.Messages.Question("Edycja spowoduje usunięcie aktualnie wybranych produktów. Czy kontynuować?", E_WhitespaceCharacterType.Brak))
                {
                    // A null result means nothing was picked, and the current links are left
                    // untouched.
                    List<int> productIds = SelectProductNavireoList(true);
                    if (productIds != null)
                    {
                        List<ClE_PolicyProduct> products = new List<ClE_PolicyProduct>();
                        // With no existing links the new list holds only new entries. Otherwise
                        // every existing entry is kept but marked Remove, followed by one new
                        // entry per picked id. A product that is picked again therefore ends up
                        // with one removed entry and one new one.
                        if (vrcView.PolicyProducts.Count() == 0)
                        {
                            foreach (int productId in productIds)
                            {
                                products.Add(new ClE_PolicyProduct() { ObjectId = productId, ObjectType = 1, Remove = false });
                            }
                        }
                        else
                        {
                            foreach (ClE_PolicyProduct policyProduct in vrcView.PolicyProducts)
                            {
                                policyProduct.Remove = true;
                                products.Add(policyProduct);
                            }
                            //w każdym przypadku ustawiamy istniejące produkty jako nieaktywne i dodajemy nowe produkty
                            foreach (int productId in productIds)
                            {
                                products.Add(new ClE_PolicyProduct() { ObjectId = productId, ObjectType = 1, Remove = false });
                            }
                        }
                        vrcView.PolicyProducts = products;
                    }
                }
            }
            else
            {
                // The list is split into removed and live links before the dialog, because the
                // dialog's ticks are checked against each group in a different way.
                List<ClE_PolicyProduct> products = vrcView.PolicyProducts.Where(p => p.Remove == true).ToList();

                List<ClE_PolicyProduct> activeProducts = vrcView.PolicyProducts.Where(p => p.Remove == false).ToList();
                using (ProgramLojalnosciowy.Programy.View.Frm_PolicyProductSelectList frm =
                    new View.Frm_PolicyProductSelectList(vrcView.ProgramId, vrcView.PolitykaId, 
                        vrcView.PolicyProducts.Where(p => p.Remove == false).Select(p => p.ObjectId.Value) ))
                {
                    // Example: removed {A}, live {B, C}, ticked {A, B, D}. A is ticked, so it is
                    // restored with Remove false. C is unticked, so it is marked Remove. B stays
                    // live, and D is not yet in newList, so it gets a new entry. The result is A,
                    // C (removed), B, D. Cancelling the dialog leaves the view's list unchanged.
                    if (frm.ShowDialog() ==  System.Windows.Forms.DialogResult.OK)
                    {
                        //stworzenie nowej listy która przechowa informacje o wszystkich produktach które zostaną zapisane
                        List<ClE_PolicyProduct> newList = new List<ClE_PolicyProduct>();
                        
                        IEnumerable<ClE_ProductSelect> selectedObjects = frm.GetSelectedProducts();

                        //przechowanie produktów , które zostały usunięte z powiązo ich z programem
                        newList.AddRange(products.Where(p => selectedObjects.Select(s => s.Id)
                            .ToList().Contains(p.ObjectId.Value) == false));

                        //przechowanie produktów, które zostały ponownie zaznaczone
                        List<ClE_PolicyProduct> restoredProducts = products.Where(p => selectedObjects.Select(s => s.Id)
                            .ToList().Contains(p.ObjectId.Value) == true).ToList();
                        // ForEach changes the entries themselves, so the updated flags travel with
                        // the same objects into newList.
                        restoredProducts.ForEach(r => r.Remove = false);
                        newList.AddRange(restoredProducts);

                        List<ClE_PolicyProduct> untickedProducts = activeProducts.Where(p => selectedObjects.Select(s => s.Id)
                            .ToList().Contains(p.ObjectId.Value) == false).ToList();
                        untickedProducts.ForEach(r => r.Remove = true);
                        newList.AddRange(untickedProducts);
                        // Active links still ticked are kept as they are.
                        newList.AddRange(activeProducts.Except(untickedProducts));
                        // Only ids not already in newList get a new link, so a product restored,
                        // kept or unticked here is never duplicated.
                        foreach (var item in selectedObjects.Where(s => newList.Select(p => p.ObjectId.Value).ToList().Contains(s.Id) == false))
                        {
                            // ObjectType 1 matches the entries created in the Navireo branch.
                            newList.Add(new ClE_PolicyProduct() { ObjectId = item.Id, ObjectType = 1, Remove = false });
                        }
                        vrcView.PolicyProducts = newList;
                    }
                }
            }

        }

        /// <summary>
        /// Looks the product up through the product manager and shows the first match's name. With
        /// no match, the view's name is left as it was.
        /// </summary>
        public void GetSelectedProductName(int vrpProductId)
        {
            ClE_Product prod = vrcProductManager.GetProduct(new Cl_ProductFilter() { ProductId = vrpProductId}).FirstOrDefault();

            if (prod != null)
            {
                vrcView.SelectedProductName = prod.Name;
            }
        }


        /// <summary>
        /// metoda odpowiedzialna za zwrócenie wybranych obiektów z listy produktu, usługi, maszyny lub opłaty
        /// </summary>
        /// <param name="vrpMultiSelect">parametr ustawiający czy dozwolony jest wybór kilku obiektów</param>
        /// <returns></returns>
        public List<int> SelectProductNavireoList(bool vrpMultiSelect)
        {

            List<int> productIds = new List<int>();

            // Declared outside try so that finally can release whichever COM objects were
            // obtained, in the reverse order of acquisition.
            InsERT.TowaryManager manager = null;
            InsERT.TowaryLista towaryForm = null;
            InsERT.Iterator wybrane = null;

            try
            {

                // Requires the global Navireo instance to be set; the call fails otherwise.
                manager = ((_Navireo)elmeTia.Utilities.Cl_ProgramProperties.vrsNavireo).TowaryManager;

                towaryForm = manager.Wybierz();

                // The caller chooses single or multiple choice; SelectProducts passes true.
                towaryForm.MultiSelekcja = vrpMultiSelect;

                towaryForm.Wyswietl();

                // The ids of the items ticked in the picker, returned as a COM iterator.
                wybrane = towaryForm.ZaznaczoneId();

                // Moves to the first id before any is read.
                wybrane.GetEnumerator().MoveNext();

                Convert.ToInt32(wybrane.GetEnumerator().Current);

                // With one id the current element is read directly. Otherwise LiczbaElementow ids
                // are read, each taken before advancing. With zero ids the loop is skipped and the
                // list stays empty.
                if (wybrane.LiczbaElementow == 1)
                {
                    productIds.Add(Convert.ToInt32(wybrane.GetEnumerator().Current));
                }
                else
                {
                    for (int i = 0; i < wybrane.LiczbaElementow; i++)
                    {
                        productIds.Add(Convert.ToInt32(wybrane.GetEnumerator().Current));
                        wybrane.GetEnumerator().MoveNext();
                    }
                }
            }
            finally
            {
                Cl_ComObjectManager.ReleaseObject(wybrane);
                Cl_ComObjectManager.ReleaseObject(towaryForm);
                Cl_ComObjectManager.ReleaseObject(manager);
            }

            // An empty list becomes null, which SelectProducts treats as a cancel.
            if (productIds.Any())
            {
                return productIds;  //zwraca Id wybranych obiektnów
            }
            else
            {
                return null; //oznacza anulowanie wybór
            }

        }
        #endregion
    }
}
