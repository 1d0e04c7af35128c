/*
 * Criteria passed when loading products; the constructor starts the three id collections as empty
 * lists rather than null and sets Status to E_Status.Any.
 */
using System.Collections.Generic;

namespace elmeTia.Product.Utilities
{
	public class Cl_ProductFilter
	{
		#region Constructors

		public Cl_ProductFilter()
		{
			AttributeIds = new List<int>();
			CategoryIds = new List<int>();
			TypeCollection = new List<int>();
			Status = (short)E_Status.Any;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The product lookup presenter sets only this to load a single product.
		/// </summary>
		public int ProductId { get; set; }

		public int CategoryId { get; set; }

		public int AttributeId { get; set; }

		public int Type { get; set; }

		public int State { get; set; }

		public int WarehouseId { get; set; }

		public IEnumerable<int> AttributeIds { get; set; }

		public IEnumerable<int> CategoryIds { get; set; }

		public IEnumerable<int> TypeCollection { get; set; }

		public short Status { get; set; }

		#endregion
	}
}
