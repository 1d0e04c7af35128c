/*
 * Presenter for the loyalty programs panel. It builds the panel's operation menu wired to the
 * view's actions, and reads, copies and deletes programs and policies, each call in its own
 * short-lived Cl_Model context. Point recalculation runs under a Cl_Loader: the public method
 * hands the private overload to the loader, which loads each document recorded for the program
 * through the document manager from Cl_ProgramProperties. For each document it finds the card from
 * a document own-field, scores the document with Cl_CalculationPoints, then closes and releases it
 * before the next one.
 */
using ProgramLojalnosciowy.Programy.Interface;
using elmeTia.Controls.ModulesFormManager.BasePanel.Presenter;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using InsERT;
using elmeTia.Controls.Loader.Utilities;
using ProgramLojalnosciowyModel;
using elmeTia.Utilities;
using ProgramLojalnosciowyModel.UnitOfWork;
using ProgramLojalnosciowy.Programy.View;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowy.CalculationPoints;
using ProgramLojalnosciowy.CalculationPoints.Utilities;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    public class ClP_ProgramUc : ClP_BasePanel
    {
        private UC_Program View => vrcView as UC_Program;

        public ClP_ProgramUc(I_OperationMenuGetter vrpView) : base(vrpView) { }

        public void CalculateProgramPoints(int vrpProgramId, bool vrpCalculateProgramPoint)
        {
            // The lambda passes the loader itself to the private overload, so that overload can
            // update the text and progress while it works.
            Cl_Loader vrlLoader = new Cl_Loader((l) => CalculateProgramPoints(l, vrpProgramId, vrpCalculateProgramPoint));
            vrlLoader.Sfera = true;
            vrlLoader.Execute("Trwa przeliczanie punktów...");
        }
        /// <summary>
        /// Menu items call the view's handlers directly, so vrcView must be a UC_Program; otherwise
        /// View is null and building the menu throws NullReferenceException.
        /// </summary>
        public override IEnumerable<I_PanelMenuGroup> CreateMenu()
        {
            Cl_OperationMenuCreator vrlCreator = new Cl_OperationMenuCreator();

            vrlCreator.AddGroup("Programy")
                .AddItem("Dodaj program")
                .SetClickAction(View.AddProgram)
                .SetIcon(Properties.Resources.add_16)
                .EndCreateItem()
                .AddItem("Edytuj program")
                .SetClickAction(View.EditProgram)
                .SetIcon(Properties.Resources.pencil_16)
                .EndCreateItem()
                .AddItem("Powiel program")
                .SetClickAction(View.MakeDoubleProgram)
                .SetIcon(Properties.Resources.copy_16)
                .EndCreateItem()
                .EndCreateGroup()
            .AddGroup("Polityki")
                .AddItem("Dodaj politykę")
                .SetClickAction(View.AddPolitics)
                .SetIcon(Properties.Resources.add_16)
                .EndCreateItem()
                .AddItem("Edytuj politykę")
                .SetClickAction(View.EditPolitics)
                .SetIcon(Properties.Resources.pencil_16)
                .EndCreateItem()
                .AddItem("Usuń politykę")
                .SetClickAction(View.DeletePolitics)
                .SetIcon(Properties.Resources.delete_16)
                .EndCreateItem()
                .EndCreateGroup();

            return vrlCreator.GetOperationMenu();
        }

        /// <summary>
        /// The programs by name.
        /// </summary>
        public List<ClE_Program> GetPrograms()
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // With proxies off, the context returns plain objects that stay usable after it is
                // disposed at the end of the using block; their navigation properties are not
                // lazily loaded.
                vrlModel.Configuration.ProxyCreationEnabled = false;
                return vrlModel.Program.OrderBy(vrlProgram => vrlProgram.Name).ToList();
            }
        }

        public List<ClE_Policy> GetPolicies(int vrpProgramId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.Configuration.ProxyCreationEnabled = false;
                return vrlModel.GetPolicyByProgramIdList(vrpProgramId).OrderBy(vrlPolicy => vrlPolicy.Id).ToList();
            }
        }

        /// <summary>
        /// Saves a copy of the program, named as a copy, with its category bonuses and its policies with their
        /// products, product groups and customers (all as new rows); returns the copy's id.
        /// </summary>
        public int MakeDoubleProgram(int vrpProgramId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.Configuration.ProxyCreationEnabled = false;
                // Single throws if no program has this id. AsNoTracking leaves the program and its
                // policies detached, so Program.Add marks the whole loaded graph, children
                // included, as Added.
                ClE_Program vrlProgram = vrlModel.Program.AsNoTracking().Include("ProgramCategoryList").Single(vrlItem => vrlItem.Id == vrpProgramId);
                vrlProgram.PolicyList = vrlModel.Policy.AsNoTracking().Include("Products").Include("ProductGroups").Include("Customers")
                    .Where(vrlItem => vrlItem.ProgramId == vrpProgramId).ToList();
                vrlProgram.Name += " - kopia";
                vrlModel.Program.Add(vrlProgram);
                vrlModel.SaveChanges();
                // After SaveChanges the program object holds the id the database gave the new row.
                return vrlProgram.Id;
            }
        }

        /// <summary>
        /// Deletes the policy; its products, product groups and customers go with it.
        /// </summary>
        public void DeletePolicy(int vrpPolicyId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
                vrlModel.zzs_loy_PolicyDelete(vrpPolicyId);
        }

        private void CalculateProgramPoints(Cl_Loader vrpLoader, int vrpProgramId, bool vrpCalculateProgramPoint)
        {
            int vrlCount = 0;

            using (Cl_Model vrlModel = new Cl_Model())
            {
                List<ClE_ProgramPoint> vrlProgramPoints = vrlModel.ProgramPoint.Where(x => x.ProgramId == vrpProgramId).ToList(); // Wybieram wszystkie dokumenty dla przekazanego ID programu
                // Loaded rows are re-sorted by DocumentId in memory, so documents are processed in
                // id order.
                vrlProgramPoints = vrlProgramPoints.OrderBy(vrlItem => vrlItem.DocumentId).ToList();
                SuDokumentyManager vrlDocumentManager = null;
                SuDokument vrlCalculatedDocument = null;

                try
                {
                    // The row count is fixed into the text once, and {0} is filled in for each
                    // document. Example: 3 rows show "0/3" first, then 1/3, 2/3 and 3/3.
                    string vrlText = "Trwa przeliczanie punktów dla dokumentów {0}/" + vrlProgramPoints.Count.ToString();
                    
                    vrpLoader.SetText(string.Format(vrlText, 0));
                    // The progress range runs from 0 to the row count, matching the values that
                    // ReportProgress receives.
                    vrpLoader.CreateProgress(0, vrlProgramPoints.Count);
                    
                    vrlDocumentManager = Cl_ProgramProperties.vrsNavireo.SuDokumentyManager;
                    foreach (ClE_ProgramPoint vrlProgramPoint in vrlProgramPoints)
                    {
                        vrlCount++;

                        vrpLoader.SetText(string.Format(vrlText, vrlCount));
                        vrpLoader.ReportProgress(vrlCount);

                        // A null result skips scoring and closing for that row, but the counter
                        // and progress have already advanced.
                        vrlCalculatedDocument = vrlDocumentManager.WczytajDokument(vrlProgramPoint.DocumentId);

                        if (vrlCalculatedDocument != null)
                        {
                            if (Cl_DocumentHelper.CheckDocumentTypeSupported(Cl_DocumentHelper.GetDocumentGTObjectType(vrlCalculatedDocument.Typ, vrlCalculatedDocument.Podtyp)))
                            {
                                var vrlOwnFieldName = Cl_OwnFieldHelper.GetOwnFieldName(vrlCalculatedDocument.Typ, vrlCalculatedDocument.Podtyp);
                                var vrlCardNumber = vrlCalculatedDocument.PoleWlasne[vrlOwnFieldName];
                                // The card number is read from the document's own field chosen by
                                // type and subtype. If no card matches, the document is left
                                // unscored; if several match, the first one is used.
                                var vrlCard = vrlModel.GetCardByNumber(vrlCardNumber.ToString()).FirstOrDefault();
                                if (vrlCard != null)
                                {
                                    Cl_Document vrlClDocument = new Cl_Document(vrlCalculatedDocument);
                                    vrlClDocument.LoadPositions();
                                    Cl_CalculationPoints vrlCalculationPoints = new Cl_CalculationPoints(vrlClDocument, false, vrlCard, vrlCard, true);
                                    // Each document gets its own calculator, disposed right after
                                    // Calculate.
                                    vrlCalculationPoints.Calculate(true, Convert.ToInt32(vrlProgramPoint.ProgramId), vrpCalculateProgramPoint);

                                    vrlCalculationPoints.Dispose();
                                }
                            }
                            // Every loaded document is closed, scored or not; the COM object is
                            // then released and the variable nulled so the finally block does not
                            // release it again.
                            vrlCalculatedDocument.Zamknij();
                            Cl_ComObjectManager.ReleaseObject(vrlCalculatedDocument);
                            vrlCalculatedDocument = null;
                        }
                        // A collection is forced after every row, whether its document loaded or
                        // not.
                        GC.Collect();
                    }
                }
                finally
                {
                    // On normal completion the document variable is already null. After an
                    // exception partway through a document, it still holds that document, which is
                    // released here along with the manager.
                    Cl_ComObjectManager.ReleaseObject(vrlCalculatedDocument);
                    Cl_ComObjectManager.ReleaseObject(vrlDocumentManager);
                }
            }
        }
    }
}
