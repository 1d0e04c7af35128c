/*
 * Describes a table for query generation: its name, column prefix, column list, and flags for
 * generating insert and update columns.
 */
using System.Collections.Generic;

namespace elmeTia.Utilities.DynamicQueryCreator
{
    public interface I_QueryCreatorProperties
    {
        string TableName { get; }
        string ColumnPrefix { get; }
        bool GenerateInsertColumns { get; }
        bool GenerateUpdateColumns { get; }
        IEnumerable<Cl_Column> Columns { get; }
    }
}
