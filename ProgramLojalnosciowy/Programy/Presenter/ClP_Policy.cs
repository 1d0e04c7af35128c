/*
 * Presenter for the policy edit dialog. LoadDataSources either loads and attaches an existing
 * policy or adds a new one to the shared unit of work. The two Rewrite methods move values between
 * that entity and the dialog's controls, and Save commits the unit of work before the window
 * stores its customer links. Child collections (products, product groups and, under one license
 * system, customers) are synced by comparing the control lists with the entity: dropped rows are
 * marked Deleted and missing ones are added. The three public relation methods instead open their
 * own Cl_Model, each with its own SaveChanges, apart from the unit of work.
 */
using ProgramLojalnosciowy.Programy.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Customer.Entity;
using galreVio;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    public class ClP_Policy : ClP_EntityBaseFormGeneric<ClE_Policy>
    {
        /// <summary>
        /// Unit of work shared by load, rewrite and save; nothing it tracks reaches the database
        /// until Save calls Commit.
        /// </summary>
        private I_UnitOfWork vrcUnitOfWork;

        public ClP_Policy(I_PolicyNavFrm vrpPolicy, I_UnitOfWork vrpUnitOfWork) : base(vrpPolicy)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }

        public void AddPolicyCustomerRelation(List<ClE_Customer> vrpSelectedCustomers)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // Takes the policy this dialog saved (Entity), so this must run after the new
                // policy is saved; if there is none the customers are not added, and SaveChanges
                // still runs.
                ClE_Policy vrlPolicy = Entity;

                if (vrlPolicy != null)
                {
                    foreach (ClE_Customer vrlCustomer in vrpSelectedCustomers)
                        vrlModel.AddPolicyCustomerRelation(vrlPolicy.Id, vrlCustomer.Id);
                }

                vrlModel.SaveChanges();
            }
        }

        /// <summary>
        /// Replaces the policy's customer links. Every existing link is removed first, then one
        /// link per selected customer is added only when vrpSaveRelation is true, and both steps go
        /// out in one SaveChanges. With vrpSaveRelation false or an empty list, the policy ends
        /// with no customer links.
        /// </summary>
        public void EditPolicyCustomerRelation(bool vrpSaveRelation, int vrpPolicyId, List<ClE_Customer> vrpSelectedCustomers)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.RemovePolicyCustomerRelation(vrpPolicyId);

                if (vrpSaveRelation)
                {
                    foreach (ClE_Customer vrlCustomer in vrpSelectedCustomers)
                    {
                        vrlModel.AddPolicyCustomerRelation(vrpPolicyId, vrlCustomer.Id);
                    }
                }

                vrlModel.SaveChanges();
            }
        }

        /// <summary>
        /// Removes all customer links of the policy and saves them at once, in its own context
        /// rather than the unit of work.
        /// </summary>
        public void RemovePolicyCustomerRelation(int vrpPolicyId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.RemovePolicyCustomerRelation(vrpPolicyId);
                vrlModel.SaveChanges();
            }
        }

        protected override elmeTia.Utilities.I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        private I_PolicyNavFrm View
        {
            get
            {
                return vrcView as I_PolicyNavFrm;
            }
        }

        public override void LoadDataSources()
        {
            // An id above zero means an existing policy; zero or a negative id starts a new policy
            // for the view's program.
            if (View.PolicyId > 0)
            {
                Entity = vrcUnitOfWork.GetPolicyById(View.PolicyId);
                // Attaching puts the loaded policy under the unit of work's tracking, so the edits
                // copied in by RewriteValuesFromControlsToEntity are written by Commit.
                vrcUnitOfWork.PolicyRepository.Attach(Entity);
            }
            else
            {
                Entity = new ClE_Policy() { ProgramId = View.ProgramId };
                // The new policy is registered as added, so Commit in Save inserts it along with
                // any child rows added to its collections.
                vrcUnitOfWork.PolicyRepository.Add(Entity);
            }
        }

        protected override void Save()
        {
            vrcUnitOfWork.Commit();
            base.Save();
            // The window saves the customer links once the policy is in the database.
            View.Save();
        }

        public override void RewriteValuesFromEntityToControls()
        {
            if (Entity != null)
            {
                View.PolicyUserControl.PolitykaId = Entity.Id;

                // A null column leaves the control at whatever it already shows; the control is
                // not reset.
                if (Entity.CalculateType != null)
                    View.PolicyUserControl.Rodzaj = (bool)Entity.CalculateType;

                if (Entity.PriceType != null)
                    View.PolicyUserControl.CenaTyp = (bool)Entity.PriceType;

                if (Entity.Value != null)
                    View.PolicyUserControl.WartoscIlosc = (decimal)Entity.Value;

                if (Entity.Points != null)
                    View.PolicyUserControl.Punkty = (int)Entity.Points;

                if (Entity.ConstraintType != null)
                    View.PolicyUserControl.RodzajOgr = (bool)Entity.ConstraintType;

                if (Entity.ConstraintValue != null)
                    View.PolicyUserControl.WartoscIloscOgr = (decimal)Entity.ConstraintValue;

                if (Entity.SumPositions != null)
                    View.PolicyUserControl.SumPositions = (bool)Entity.SumPositions;

                if (Entity.IsSelectedCustomer != null)
                    View.AdditionalProductCriterial.IsSelected = (bool)Entity.IsSelectedCustomer;


                View.PolicyUserControl.PolicyProducts = Entity.Products.ToList();
                // Each group must have ProductGroupId set, because .Value on a null id throws
                // InvalidOperationException.
                View.PolicyUserControl.PolicyProductGroupIds = Entity.ProductGroups.Select(pg => pg.ProductGroupId.Value).ToList();

                // Customer links are loaded only under the Aven license system, matching the save
                // side in RewriteValuesFromControlsToEntity.
                if (Common.CurrentLicense.System == elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.Aven)
                    LoadSelectedCustomers();
            }
        }

        public override void RewriteValuesFromControlsToEntity()
        {
            if (Entity.ProductId == 0)
                Entity.ProgramId = View.ProgramId;


            Entity.CalculateType = View.PolicyUserControl.Rodzaj;
            Entity.CalculateTypeName = View.PolicyUserControl.CalculateTypeName;

            Entity.ConstraintType = View.PolicyUserControl.RodzajOgr;
            Entity.ConstraintTypeName = View.PolicyUserControl.ConstraintTypeName;

            Entity.ConstraintValue = View.PolicyUserControl.WartoscIloscOgr;
            Entity.Value = View.PolicyUserControl.WartoscIlosc;

            Entity.PriceType = View.PolicyUserControl.CenaTyp;
            Entity.PriceTypeName = View.PolicyUserControl.PriceTypeName;

            Entity.SumPositions = View.PolicyUserControl.SumPositions;
            Entity.Points = View.PolicyUserControl.Punkty;

            // Products and groups are synced after the scalar fields. Both work on the same
            // tracked entity and take effect only at Commit.
            SetPolicyProducts();
            SetPolicyProductGroups();

            Entity.IsSelectedCustomer = View.AdditionalProductCriterial.IsSelected;
            if (Common.CurrentLicense.System == elmeTia.Utilities.MultiSystem.Utilities.E_SystemType.Aven)
                SetPolicyCustomers();
        }

        private void LoadSelectedCustomers()
        {
            // Builds customer objects that carry only Id, which is all the criteria control gets
            // from the stored links; other fields keep their defaults.
            List<ClE_Customer> vrlCustomers = new List<ClE_Customer>();

            foreach (ClE_PolicyCustomer vrlPolicyCustomer in Entity.Customers.ToList())
                vrlCustomers.Add(new ClE_Customer()
                {
                    Id = vrlPolicyCustomer.CustomerId
                });

            View.AdditionalProductCriterial.SelectedCustomer = vrlCustomers;
        }

        private void SetPolicyProducts()
        {
            // Products are matched by the pair ObjectId and ObjectType. A row flagged Remove is
            // marked Deleted only if the policy already holds it, and a flagged row the policy
            // doesn't hold is ignored. Example: the entity has (5,A) and the control has
            // (5,A,Remove) and (7,B); (5,A) is deleted and the next loop adds (7,B).
            foreach (ClE_PolicyProduct vrlDeletedProduct in View.PolicyUserControl.PolicyProducts.Where(pp => pp.Remove))
            {
                if (Entity.Products.Any(pp => pp.ObjectId == vrlDeletedProduct.ObjectId && pp.ObjectType == vrlDeletedProduct.ObjectType))
                    vrcUnitOfWork.SetState(Entity.Products.First(pp => pp.ObjectId == vrlDeletedProduct.ObjectId && pp.ObjectType == vrlDeletedProduct.ObjectType), System.Data.Entity.EntityState.Deleted);
            }

            foreach (ClE_PolicyProduct vrlProduct in View.PolicyUserControl.PolicyProducts.Where(pp => !pp.Remove))
            {
                // New rows are fresh objects that copy only the key pair, not the control's own
                // instances.
                if (!Entity.Products.Any(pp => pp.ObjectId == vrlProduct.ObjectId && pp.ObjectType == vrlProduct.ObjectType))
                    Entity.Products.Add(new ClE_PolicyProduct()
                    {
                        ObjectId = vrlProduct.ObjectId,
                        ObjectType = vrlProduct.ObjectType,
                        Remove = false
                    });
            }
        }

        private void SetPolicyProductGroups()
        {
            IEnumerable<int> vrlSelectedGroupIds = View.PolicyUserControl.PolicyProductGroupIds;

            // Compares by group id: stored groups missing from the selection are marked Deleted,
            // and selected ids not yet stored are added. Example: stored {1,2} and selected {2,3}
            // give 1 deleted, 3 added and 2 untouched. ToList iterates a copy, so changes to the
            // collection during the loop don't break the enumeration.
            foreach (ClE_PolicyProductGroup vrlGroup in Entity.ProductGroups.ToList().Where(pg => !vrlSelectedGroupIds.Contains(pg.ProductGroupId.Value)))
            {
                vrcUnitOfWork.SetState(vrlGroup, System.Data.Entity.EntityState.Deleted);
            }

            foreach (int vrlGroupId in vrlSelectedGroupIds.Where(g => !Entity.ProductGroups.Any(pg => pg.ProductGroupId.Value == g)))
            {
                Entity.ProductGroups.Add(new ClE_PolicyProductGroup()
                {
                    ProductGroupId = vrlGroupId,
                    PolicyId = Entity.Id
                });
            }
        }

        private void SetPolicyCustomers()
        {
            // With the selected-customer option on, links are compared by customer id as product
            // groups are; with it off, every stored link is marked Deleted whatever the selection
            // holds.
            if (View.AdditionalProductCriterial.IsSelected)
            {
                foreach (ClE_PolicyCustomer vrlPolicyCustomer in Entity.Customers.ToList().Where(pc => !View.AdditionalProductCriterial.SelectedCustomer.Any(c => c.Id == pc.CustomerId)))
                {
                    vrcUnitOfWork.SetState(vrlPolicyCustomer, System.Data.Entity.EntityState.Deleted);
                }

                foreach (ClE_Customer vrlCustomer in View.AdditionalProductCriterial.SelectedCustomer.Where(c => !Entity.Customers.Any(pc => pc.CustomerId == c.Id)))
                {
                    Entity.Customers.Add(new ClE_PolicyCustomer()
                    {
                        CustomerId = vrlCustomer.Id
                    });
                }
            }
            else
            {
                foreach (ClE_PolicyCustomer vrlPolicyCustomer in Entity.Customers.ToList())
                {
                    vrcUnitOfWork.SetState(vrlPolicyCustomer, System.Data.Entity.EntityState.Deleted);
                }
            }
        }
    }
}
