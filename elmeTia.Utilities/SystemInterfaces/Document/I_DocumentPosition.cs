using System;
using elmeTia.SystemInterfaces.Collection;
using elmeTia.SystemInterfaces.ObjectField;
using elmeTia.SystemInterfaces.OwnField;

namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// One line of a host document. Disposing it releases the host's line object.
    /// </summary>
    public interface I_DocumentPosition : IDisposable
    {
        int Id { get; }
        int SystemProductId { get; }
        /// <summary>
        /// The id of the product's producer.
        /// </summary>
        int CustomerId { get; }
        string UoM { get; set; }
        decimal Quantity { get; set; }
        decimal Price { get; set; }
        string Description { get; set; }
        bool IsDisposableService { get; }
        string DisposableServiceName { get; }
        int No { get; }
        Cl_BaseCollection<I_OwnField> OwnFields { get; }
        decimal Discount { get; set; }
        int NetId { get; set; }
        decimal MeasureQuantity { get; set; }
        bool LineOwnFieldsWasSet { get; set; }
        DateTime Term { get; set; }
        I_ObjectField PositionField { get; }
    }
}
