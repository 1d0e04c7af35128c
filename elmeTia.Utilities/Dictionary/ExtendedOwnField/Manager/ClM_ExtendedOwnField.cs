using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Dictionary.ExtendedOwnField.Manager
{
    /// <summary>
    /// Reads the host's own-field definitions (pw_Pole) through the program's connection.
    /// </summary>
    public class ClM_ExtendedOwnField
    {
        /// <summary>
        /// The field with this id defined for this object type, or null when there is none. The host
        /// keeps only the object's own fields in pw_Pole, so the field type does not narrow the lookup.
        /// </summary>
        public ClE_ExtendedOwnField ExtendedFieldGet(int vrpId, E_ExtendedOwnFieldObjectType vrpObjectType, E_ExtendedOwnFieldType vrpFieldType)
        {
            using (SqlCommand vrlCommand = new SqlCommand("SELECT pwp_Id, pwp_Pole, pwp_Nazwa FROM pw_Pole WHERE pwp_Id = @Id AND pwp_TypObiektu = @ObjectType", Cl_Connection.Connection))
            {
                vrlCommand.Parameters.AddWithValue("@Id", vrpId);
                vrlCommand.Parameters.AddWithValue("@ObjectType", (int)vrpObjectType);
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    if (!vrlReader.Read())
                    {
                        return null;
                    }
                    return new ClE_ExtendedOwnField { Id = vrlReader.GetInt32(0), FieldName = vrlReader.GetString(1), Name = vrlReader.GetString(2) };
                }
            }
        }

        /// <summary>
        /// The fields defined for this object type, by name.
        /// </summary>
        public List<ClE_ExtendedOwnField> ExtendedFieldList(E_ExtendedOwnFieldObjectType vrpObjectType)
        {
            List<ClE_ExtendedOwnField> vrlFields = new List<ClE_ExtendedOwnField>();
            using (SqlCommand vrlCommand = new SqlCommand("SELECT pwp_Id, pwp_Pole, pwp_Nazwa FROM pw_Pole WHERE pwp_TypObiektu = @ObjectType ORDER BY pwp_Nazwa", Cl_Connection.Connection))
            {
                vrlCommand.Parameters.AddWithValue("@ObjectType", (int)vrpObjectType);
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    while (vrlReader.Read())
                    {
                        vrlFields.Add(new ClE_ExtendedOwnField { Id = vrlReader.GetInt32(0), FieldName = vrlReader.GetString(1), Name = vrlReader.GetString(2) });
                    }
                }
            }
            return vrlFields;
        }
    }
}
