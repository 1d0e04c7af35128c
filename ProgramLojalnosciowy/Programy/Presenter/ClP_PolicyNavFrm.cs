/*
 * Edits one ClE_Policy record through a form view. LoadDataSources loads the rule named by the
 * view's PolicyId, or creates one for its ProgramId, and registers it with the injected unit of
 * work. The rewrite methods read Entity, so LoadDataSources must run first.
 * RewriteValuesFromEntityToControls fills the controls, RewriteValuesFromControlsToEntity copies
 * them back and reconciles the product and customer child rows, and Save commits the unit of work.
 * The three relation methods instead open their own Cl_Model and save at once.
 */
using elmeTia.Controls.BaseForms.Presenter;
using galreVio;
using ProgramLojalnosciowy.Programy.Interface;
using elmeTia.Utilities;
using ProgramLojalnosciowyModel.UnitOfWork;
using ProgramLojalnosciowyModel;
using System.Linq;
using System.Collections.Generic;
using elmeTia.Customer.Entity;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    public class ClP_PolicyNavFrm : ClP_EntityBaseFormGeneric<ClE_Policy>
    {
        /// <summary>
        /// The constructor hands the base an I_PolicyNavFrm, so this cast is expected to succeed.
        /// </summary>
        ProgramLojalnosciowy.Programy.Interface.I_PolicyNavFrm View => vrcView as ProgramLojalnosciowy.Programy.Interface.I_PolicyNavFrm;

        /// <summary>
        /// LoadDataSources, the rewrite into the entity and Save share this, so everything they
        /// register goes out in one Commit; the relation methods don't use it.
        /// </summary>
        I_UnitOfWork vrcUnitOfWork;

        public ClP_PolicyNavFrm(I_PolicyNavFrm vrpPolicy, I_UnitOfWork vrpUnitOfWork) : base(vrpPolicy, null)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }

        /// <summary>
        /// This saves through its own Cl_Model, not the form's unit of work, so these links are
        /// written in a separate SaveChanges from Save.
        /// </summary>
        public void AddPolicyCustomerRelation(List<ClE_Customer> vrpSelectedCustomers)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // Links go to Entity, the rule this form saved, so this must run after the new
                // rule has been committed; if there is none, nothing is linked but SaveChanges
                // still runs.
                var vrlPolicy = Entity;

                if (vrlPolicy != null)
                {
                    foreach (var vrlCustomer in vrpSelectedCustomers)
                    {
                        vrlModel.AddPolicyCustomerRelation(vrlPolicy.Id, vrlCustomer.Id);
                    }
                }
                vrlModel.SaveChanges();
            }
        }
        /// <summary>
        /// RemovePolicyCustomerRelation runs for the policy first, then each selected customer is
        /// linked again, and both go out in one SaveChanges. Example: with selection {2, 3} and
        /// vrpSaveRelation true, links for 2 and 3 are added after the removal; with false, only
        /// the removal is saved and the list is ignored.
        /// </summary>
        public void EditPolicyCustomerRelation(bool vrpSaveRelation, int vrpPolicyId, List<ClE_Customer> vrpSelectedCustomers)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.RemovePolicyCustomerRelation(vrpPolicyId);
                if (vrpSaveRelation)
                {
                    foreach (var vrlCustomer in vrpSelectedCustomers)
                    {
                        vrlModel.AddPolicyCustomerRelation(vrpPolicyId, vrlCustomer.Id);
                    }
                }
                vrlModel.SaveChanges();
            }
        }
        public void RemovePolicyCustomerRelation(int vrpPolicyId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.RemovePolicyCustomerRelation(vrpPolicyId);
                vrlModel.SaveChanges();
            }
        }

        protected override I_Common GetCommon() => Cl_Common.Common;

        /// <summary>
        /// A positive PolicyId loads and attaches the existing rule. Zero or negative builds a new
        /// rule under the view's ProgramId and adds it to PolicyRepository, so both cases sit in
        /// the unit of work that Save commits.
        /// </summary>
        public override void LoadDataSources()
        {
            if (View.PolicyId > 0)
            {
                Entity = vrcUnitOfWork.GetPolicyById(View.PolicyId);
                vrcUnitOfWork.PolicyRepository.Attach(Entity);
            }
            else
            {
                Entity = new ClE_Policy()
                {
                    ProgramId = View.ProgramId
                };
                vrcUnitOfWork.PolicyRepository.Add(Entity);
            }
        }
        protected override void Save()
        {
            vrcUnitOfWork.Commit();
        }
        /// <summary>
        /// Only fields that have a value are copied, so a null field leaves the control holding
        /// whatever it already shows. The product list is handed over as a new list that holds the
        /// entity's own product objects.
        /// </summary>
        public override void RewriteValuesFromEntityToControls()
        {
            if (Entity != null)
            {
                View.PolicyUserControl.PolitykaId = Entity.Id;
                if (Entity.ProductId.HasValue)
                {
                    View.PolicyUserControl.TowarId = Entity.ProductId.Value;
                }
                if (Entity.GroupId.HasValue)
                {
                    View.PolicyUserControl.GrupaTw = Entity.GroupId.Value;
                }
                if (Entity.CalculateType.HasValue)
                {
                    View.PolicyUserControl.Rodzaj = Entity.CalculateType.Value;
                }
                if (Entity.PriceType.HasValue)
                {
                    View.PolicyUserControl.CenaTyp = Entity.PriceType.Value;
                }
                if (Entity.Value.HasValue)
                {
                    View.PolicyUserControl.WartoscIlosc = Entity.Value.Value;
                }
                if (Entity.Points.HasValue)
                {
                    View.PolicyUserControl.Punkty = Entity.Points.Value;
                }
                if (Entity.ConstraintType.HasValue)
                {
                    View.PolicyUserControl.RodzajOgr = Entity.ConstraintType.Value;
                }
                if (Entity.ConstraintValue.HasValue)
                {
                    View.PolicyUserControl.WartoscIloscOgr = Entity.ConstraintValue.Value;
                }
                if (Entity.SumPositions.HasValue)
                {
                    View.PolicyUserControl.SumPositions = Entity.SumPositions.Value;
                }
                if (Entity.IsSelectedCustomer.HasValue)
                {
                    View.AdditionalProductCriterial.IsSelected = Entity.IsSelectedCustomer.Value;
                }
                View.PolicyUserControl.PolicyProducts = Entity.Products.ToList();

                LoadSelectedCustomers();
            }
        }
        public override void RewriteValuesFromControlsToEntity()
        {
            // ProductId is nullable and a null fails this test, so a new rule keeps the ProgramId
            // set in LoadDataSources. Because ProductId is set to 0 further down, any later
            // rewrite of this entity takes ProgramId from the view.
            if (Entity.ProductId == 0)
            {
                Entity.ProgramId = View.ProgramId;
            }
            Entity.GroupId            = View.PolicyUserControl.GroupId;
            Entity.CalculateType      = View.PolicyUserControl.Rodzaj;
            Entity.CalculateTypeName  = View.PolicyUserControl.CalculateTypeName;
            Entity.ConstraintType     = View.PolicyUserControl.RodzajOgr;
            Entity.ConstraintTypeName = View.PolicyUserControl.ConstraintTypeName;
            Entity.ConstraintValue    = View.PolicyUserControl.WartoscIloscOgr;
            Entity.Value              = View.PolicyUserControl.WartoscIlosc;
            Entity.PriceType          = View.PolicyUserControl.CenaTyp;
            Entity.PriceTypeName      = View.PolicyUserControl.PriceTypeName;
            Entity.SumPositions       = View.PolicyUserControl.SumPositions;
            Entity.Points             = View.PolicyUserControl.Punkty;
            Entity.ProductId          = 0;
            SetPolicyProducts();
            Entity.IsSelectedCustomer = View.AdditionalProductCriterial.IsSelected;
            SetPolicyCustomers();
        }

        /// <summary>
        /// Each stub customer carries only the Id taken from its link's CustomerId.
        /// SetPolicyCustomers matches the selection by Id alone, so the other fields are not
        /// needed.
        /// </summary>
        private void LoadSelectedCustomers()
        {
            List<ClE_Customer> vrlCustomers = new List<ClE_Customer>();

            foreach (var vrlItem in Entity.Customers.ToList())
            {
                vrlCustomers.Add(new ClE_Customer()
                {
                    Id = vrlItem.CustomerId,
                });
            }

            View.AdditionalProductCriterial.SelectedCustomer = vrlCustomers;
        }

        /// <summary>
        /// The control's product rows are matched to the entity by the pair ObjectId and
        /// ObjectType. Example: the entity holds (10, A), and the rows are (10, A, Remove true) and
        /// (20, B, Remove false); (10, A) is marked Deleted and (20, B) is added. Flagged rows that
        /// the entity doesn't hold are ignored.
        /// </summary>
        private void SetPolicyProducts()
        {
            foreach (var vrlDeletedProduct in View.PolicyUserControl.PolicyProducts.Where(pp => pp.Remove == true))
            {
                if (Entity.Products.Any(pp => pp.ObjectId == vrlDeletedProduct.ObjectId &&
                    pp.ObjectType == vrlDeletedProduct.ObjectType))
                {
                    // Only the first matching product is marked, so if the entity holds the same
                    // pair twice, one copy stays.
                    vrcUnitOfWork.SetState(Entity.Products.First(pp => pp.ObjectId == vrlDeletedProduct.ObjectId &&
                    pp.ObjectType == vrlDeletedProduct.ObjectType), System.Data.Entity.EntityState.Deleted);
                }
            }

            // Rows that came from the entity on load match here and are not added twice.
            foreach (var vrlProduct in View.PolicyUserControl.PolicyProducts.Where(pp => pp.Remove == false))
            {
                if (!Entity.Products.Any(pp => pp.ObjectId == vrlProduct.ObjectId &&
                    pp.ObjectType == vrlProduct.ObjectType))
                {
                    Entity.Products.Add(new ClE_PolicyProduct()
                    {
                        ObjectId = vrlProduct.ObjectId,
                        ObjectType = vrlProduct.ObjectType,
                        Remove = false
                    });
                }
            }
        }
        /// <summary>
        /// With IsSelected on, links are synced to the selection by customer Id: links to customers
        /// not selected are marked Deleted, and selected customers without a link get one. Example:
        /// links {1, 2} with selection {2, 3} marks 1 Deleted and adds a link for 3. With it off,
        /// every link is marked Deleted.
        /// </summary>
        private void SetPolicyCustomers()
        {
            if (View.AdditionalProductCriterial.IsSelected)
            {
                foreach (var vrlDeletedCustomer in Entity.Customers.ToList().Where(pc => !View.AdditionalProductCriterial.SelectedCustomer.Any(c => c.Id == pc.CustomerId)))
                {
                    vrcUnitOfWork.SetState(vrlDeletedCustomer, System.Data.Entity.EntityState.Deleted);
                }
                // Entity.Customers is checked again for each candidate, so a customer listed twice
                // in the selection gets only one link.
                foreach (var vrlNewCustomer in View.AdditionalProductCriterial.SelectedCustomer.Where(c => !Entity.Customers.Any(pc => pc.CustomerId == c.Id)))
                {
                    Entity.Customers.Add(new ClE_PolicyCustomer()
                    {
                        CustomerId = vrlNewCustomer.Id
                    });
                }
            }
            else
            {
                foreach (var item in Entity.Customers.ToList())
                {
                    vrcUnitOfWork.SetState(item, System.Data.Entity.EntityState.Deleted);
                }
            }
        }
    }
}
