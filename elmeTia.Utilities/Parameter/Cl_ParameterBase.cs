/*
 * Keeps a program's named parameters in the database and serves them by name. The constructor
 * calls the abstract Init, whose InitAllowNullParam and InitParamWithDescription calls go through
 * Register; Register saves each definition and keeps its database Id. After Init, the constructor
 * loads the stored values for this program, user and machine into a cache. The indexer reads that
 * cache and falls back to the default. Setting a value saves it first and only then updates the
 * cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities.Parameter.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.Parameter
{
	/// <summary>
	/// The program's parameters: registered in Init with their descriptions and defaults, stored in
	/// the database per program and per scope (global, user, workstation), read and written by name.
	/// A parameter without a stored value reads as its default.
	/// </summary>
	public abstract class Cl_ParameterBase
	{
		/// <summary>
		/// Keyed by name. If Init registers the same name twice, the later definition replaces the
		/// earlier one.
		/// </summary>
		private readonly Dictionary<string, Entity.ClE_Parameter> vrcParameters = new Dictionary<string, Entity.ClE_Parameter>();
		/// <summary>
		/// A name present here with a null value reads as null, not as the default, because
		/// TryGetValue still succeeds.
		/// </summary>
		private readonly Dictionary<string, string> vrcValues = new Dictionary<string, string>();
		private readonly int vrcProgramId;

		protected Cl_ParameterBase(I_LicenseDetails vrpLicense)
		{
			// This must be set before Init, because every registered definition copies
			// vrcProgramId.
			vrcProgramId = vrpLicense.ProgramId;
			// Init is a virtual call from the base constructor. It runs before the derived
			// constructor's body, so fields that body assigns are still unset inside Init.
			Init();
			using (SqlCommand vrlCommand = CreateCommand("sp_par_ParameterValueList"))
			{
				vrlCommand.Parameters.AddWithValue("@par_prgid", vrcProgramId);
				vrlCommand.Parameters.AddWithValue("@pv_userid", Cl_ProgramProperties.User.Id);
				vrlCommand.Parameters.AddWithValue("@pv_workstation", Environment.MachineName);
				using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
				{
					while (vrlReader.Read())
					{
						// Column 0 is the name and column 1 is the value. If a later row has the
						// same name, it overwrites the earlier one.
						vrcValues[vrlReader.GetString(0)] = vrlReader.IsDBNull(1) ? null : vrlReader.GetString(1);
					}
				}
			}
		}

		protected abstract void Init();

		/// <summary>
		/// The registered parameters, in the order Init registered them.
		/// </summary>
		public IEnumerable<Entity.ClE_Parameter> Parameters
		{
			get { return vrcParameters.Values; }
		}

		protected void InitAllowNullParam(string vrpName, string vrpDescription, E_DefaultValueType vrpType)
		{
			Register(new Entity.ClE_Parameter(vrpName, null, vrpDescription, vrcProgramId, (byte)vrpType) { AllowNullValue = true });
		}

		protected void InitParamWithDescription(string vrpName, string vrpDescription, object vrpDefaultValue, E_DefaultValueType vrpType)
		{
			Register(new Entity.ClE_Parameter(vrpName, Convert.ToString(vrpDefaultValue), vrpDescription, vrcProgramId, (byte)vrpType));
		}

		/// <summary>
		/// The stored value as text, or the default. Setting saves at once; null is ignored for a
		/// parameter that does not allow it.
		/// </summary>
		public object this[string vrpName]
		{
			get
			{
				string vrlValue;
				// With no stored row the result is the default. A stored NULL returns null. A name
				// that is neither stored nor registered throws KeyNotFoundException.
				return vrcValues.TryGetValue(vrpName, out vrlValue) ? vrlValue : vrcParameters[vrpName].DefaultValue;
			}
			set
			{
				Entity.ClE_Parameter vrlParameter = vrcParameters[vrpName];
				if (value == null && !vrlParameter.AllowNullValue)
				{
					// The call returns without an error, and the cached value stays as it was.
					return;
				}
				string vrlValue = value == null ? null : Convert.ToString(value);
				using (SqlCommand vrlCommand = CreateCommand("sp_par_ParameterValueSave"))
				{
					vrlCommand.Parameters.AddWithValue("@par_id", vrlParameter.Id);
					// A User-scope parameter saves the user id with an empty workstation. A
					// Workstation-scope parameter saves 0 with the machine name. Any other type
					// saves 0 and an empty string.
					vrlCommand.Parameters.AddWithValue("@pv_userid", IsUserScope(vrlParameter) ? Cl_ProgramProperties.User.Id : 0);
					vrlCommand.Parameters.AddWithValue("@pv_workstation", IsWorkstationScope(vrlParameter) ? Environment.MachineName : string.Empty);
					vrlCommand.Parameters.AddWithValue("@pv_value", (object)vrlValue ?? DBNull.Value);
					vrlCommand.Parameters.AddWithValue("@us_id", Cl_ProgramProperties.User.Id);
					vrlCommand.Parameters.AddWithValue("@us_name", Cl_ProgramProperties.User.FullName);
					vrlCommand.ExecuteNonQuery();
				}
				// If ExecuteNonQuery throws, this line is never reached, so the cache keeps the
				// old value.
				vrcValues[vrpName] = vrlValue;
			}
		}

		/// <summary>
		/// Records the definition in the database (name, default, description, scope) and keeps it.
		/// </summary>
		private void Register(Entity.ClE_Parameter vrpParameter)
		{
			using (SqlCommand vrlCommand = CreateCommand("sp_par_ParameterRegister"))
			{
				vrlCommand.Parameters.AddWithValue("@par_prgid", vrpParameter.ProgramId);
				vrlCommand.Parameters.AddWithValue("@par_name", vrpParameter.Name);
				vrlCommand.Parameters.AddWithValue("@par_defaultvalue", (object)vrpParameter.DefaultValue ?? DBNull.Value);
				vrlCommand.Parameters.AddWithValue("@par_description", vrpParameter.Description);
				vrlCommand.Parameters.AddWithValue("@par_type", (short)vrpParameter.Type);
				vrlCommand.Parameters.AddWithValue("@par_level", (short)vrpParameter.Level);
				vrlCommand.Parameters.AddWithValue("@par_allownull", vrpParameter.AllowNullValue);
				// The setter's @par_id comes from this Id, so a definition must pass through
				// Register before it can be saved.
				vrpParameter.Id = Convert.ToInt32(vrlCommand.ExecuteScalar());
			}
			vrcParameters[vrpParameter.Name] = vrpParameter;
		}

		private static bool IsUserScope(Entity.ClE_Parameter vrpParameter)
		{
			return vrpParameter.TypeEnum == E_DefaultValueType.User || vrpParameter.TypeEnum == E_DefaultValueType.UserWorkstation;
		}

		private static bool IsWorkstationScope(Entity.ClE_Parameter vrpParameter)
		{
			return vrpParameter.TypeEnum == E_DefaultValueType.Workstation || vrpParameter.TypeEnum == E_DefaultValueType.UserWorkstation;
		}

		private static SqlCommand CreateCommand(string vrpProcedure)
		{
			return new SqlCommand(vrpProcedure, Cl_Connection.Connection) { CommandType = CommandType.StoredProcedure };
		}
	}
}
