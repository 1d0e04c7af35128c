/*
 * One policy of a program, with optional product and group ids, nullable calculation, price and
 * constraint flags each paired with a display name, a value, points and a constraint value. The
 * constructor starts the customer, product and product-group collections as empty sets, so
 * children can be added to a new policy before it is saved. Cl_Model reads policies through
 * GetPolicy, GetPolicyById and GetPolicyByProgramIdList.
 */
using ProgramLojalnosciowyModel.Utilities;
using System;
using System.Collections.Generic;

namespace ProgramLojalnosciowyModel
{
    public class ClE_Policy: I_Id
    {
        public ClE_Policy()
        {
            Customers = new HashSet<ClE_PolicyCustomer>();
            Products = new HashSet<ClE_PolicyProduct>();
            ProductGroups = new HashSet<ClE_PolicyProductGroup>();
        }
        public int Id { get; set; }
        public int? ProgramId { get; set; }
        public int? ProductId { get; set; }
        public int? GroupId { get; set; }
        public bool? CalculateType { get; set; }
        public string CalculateTypeName { get; set; }
        public bool? PriceType { get; set; }
        public string PriceTypeName { get; set; }
        public decimal? Value { get; set; }
        public int? Points { get; set; }
        public bool? ConstraintType { get; set; }
        public string ConstraintTypeName { get; set; }
        public decimal? ConstraintValue { get; set; }
        public DateTime? Timestamp { get; set; }
        public bool? SumPositions { get; set; }
        public bool? IsSelectedCustomer { get; set; }
        public virtual ClE_Program Program { get; set; }
        public virtual  ICollection<ClE_PolicyCustomer> Customers { get; set; }
        public virtual ICollection<ClE_PolicyProduct> Products { get; set; }
        public virtual ICollection<ClE_PolicyProductGroup> ProductGroups { get; set; }
    }
}
