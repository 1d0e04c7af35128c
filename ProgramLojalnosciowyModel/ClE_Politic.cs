using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using elmeTia.Utilities.EntityInterfaces;

namespace ProgramLojalnosciowyModel
{
    /// <summary>
    /// One loyalty-scheme awarding rule with the fields of ClE_Policy, which the model maps in its
    /// place; the scalar columns are nullable, so readers must handle a rule with any of them unset.
    /// </summary>
    public class ClE_Politic : I_Id
    {
        /// <summary>
        /// Collections start empty so a new rule can take customers and products before it is
        /// saved, and iterating them never hits null.
        /// </summary>
        public ClE_Politic()
        {
            Customers = new HashSet<ClE_PolicyCustomer>();
            Products = new HashSet<ClE_PolicyProduct>();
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


        /// <summary>
        /// Virtual navigation properties let Entity Framework lazy-load these when proxies are
        /// enabled.
        /// </summary>
        public virtual ClE_Program Program { get; set; }
        public virtual ICollection<ClE_PolicyCustomer> Customers { get; set; }
        public virtual ICollection<ClE_PolicyProduct> Products { get; set; }

    }
}
