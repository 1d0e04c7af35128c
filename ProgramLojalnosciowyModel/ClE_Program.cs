/*
 * Defines a loyalty program with its date range, warehouse, customer group, attribute and pool
 * ids, calculation and constraint settings, and lateness and category bonus values. The
 * constructor starts the point, policy, category and point-log collections as empty sets, so a new
 * program has non-null collections and can take children before it is saved. These collections are
 * virtual, so with Cl_Model's proxies and lazy loading they are filled from the database on first
 * access for tracked programs.
 */
using ProgramLojalnosciowyModel;
using System;
using System.Collections.Generic;

namespace ProgramLojalnosciowyModel
{
	public class ClE_Program
	{
		public ClE_Program()
		{
			ProgramPointList = new HashSet<ClE_ProgramPoint>();
			PolicyList = new HashSet<ClE_Policy>();
			ProgramCategoryList = new HashSet<ClE_ProgramCategory>();
            PointLogList = new HashSet<ClE_PointLog>();
		}
		public int Id { get; set; }
		public string Name { get; set; }
		public string Symbol { get; set; }
		public string Desc { get; set; }
		public short? State { get; set; }
		public int? WarehouseId { get; set; }
		public int? CustomerGroupId { get; set; }
		public int? CustomerAttributeId { get; set; }
		public int? PoolId { get; set; }
		public short? CalculateFor { get; set; }
		public DateTime? DateFrom { get; set; }
		public DateTime? DateTo { get; set; }
		public short? ConstraintType { get; set; }
		public string ConstraintTypeName { get; set; }
		public decimal? DocumentValue { get; set; }
		public int? DocumentCategoryId { get; set; }
		public DateTime? Timestamp { get; set; }
		public int? LatenessMax { get; set; }
		public int? Latenessbonus { get; set; }
		public short? CalculateBy { get; set; }
		public int? LatnessDay { get; set; }
        public int? prl_categorybonus { get; set; }

		public virtual ICollection<ClE_ProgramPoint> ProgramPointList { get; set; }
		public virtual ICollection<ClE_Policy> PolicyList { get; set; }
		public virtual ICollection<ClE_ProgramCategory> ProgramCategoryList { get; set; }
        public virtual ICollection<ClE_PointLog> PointLogList { get; set; }
	}
}
