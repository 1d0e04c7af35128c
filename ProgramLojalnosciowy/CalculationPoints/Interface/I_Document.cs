/*
 * A host document as the points engine reads it: programs are chosen by its date, gross line sum,
 * return kind, warehouse and category, and its Id keys the stored points.
 */
using System;
using System.Collections.Generic;
using elmeTia.SystemInterfaces.Collection;
using elmeTia.SystemInterfaces.Document;
using elmeTia.SystemInterfaces.ObjectField;
using elmeTia.SystemInterfaces.OwnField;

namespace ProgramLojalnosciowy.CalculationPoints.Interface
{
    /// <summary>
    /// A host document as the points calculation sees it. Disposing it closes and releases the
    /// host's document and its lines.
    /// </summary>
    public interface I_Document : IDisposable
    {
        DateTime IssueDate { get; set; }
        /// <summary>
        /// A program with no bonus for this category adds no bonus row.
        /// </summary>
        int CategoryId { get; set; }
        string PersonIssuedName { get; set; }
        string Remarks { get; set; }
        IEnumerable<I_DocumentPosition> Positions { get; }
        bool DocumentOwnFieldsWasSet { get; set; }
        IEnumerable<I_DocumentLine> Lines { get; }
        int CustomerId { get; set; }
        int RecipientId { get; set; }
        /// <summary>
        /// SaleReturn makes the program lookup treat the document as a return.
        /// </summary>
        E_DocumentType DocumentType { get; }
        int Id { get; }
        E_DocumentStatus Status { get; set; }
        int[] SourceDocuments { get; }
        DateTime DueDate { get; set; }
        Cl_BaseCollection<I_OwnField> OwnFields { get; }
        int WarehouseId { get; }
        /// <summary>
        /// Used as the description of each point log entry written when scoring.
        /// </summary>
        string FullNumber { get; }
        string OriginalNumber { get; set; }
        string CurrencySymbol { get; set; }
        I_ObjectField DocumentField { get; }
        int SourceWarehouseId { get; set; }
        int DestinationWarehouseId { get; set; }
        bool AutoRecalculation { get; set; }
    }
}
