using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Utilities
{
	/// <summary>
	/// The program's database connection: the connection string named "Connection" in the
	/// application's configuration, and one shared connection opened on first use.
	/// </summary>
	public static class Cl_Connection
	{
		private static SqlConnection vrsConnection;

		public static string ConnectionString
		{
			get { return ConfigurationManager.ConnectionStrings["Connection"].ConnectionString; }
		}

		/// <summary>
		/// Callers never open it: it is (re)opened here whenever it is not open.
		/// </summary>
		public static SqlConnection Connection
		{
			get
			{
				if (vrsConnection == null)
				{
					vrsConnection = new SqlConnection(ConnectionString);
				}
				if (vrsConnection.State != ConnectionState.Open)
				{
					vrsConnection.Close();
					vrsConnection.Open();
				}
				return vrsConnection;
			}
		}
	}
}
