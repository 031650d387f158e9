// A plain stand-in for the framework's connection manager, which can't be had here.
// It builds connection strings only; it opens no connection.
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MicroFour.StrataFrame.Data
{
	public enum DataSourceTypeOptions
	{
		SqlServer
	}

	public static class ConnectionManager
	{
		private static readonly List<string[]> requiredItems = new List<string[]>();

		public static string ApplicationKey { get; set; }
		public static string ApplicationDefaultTitle { get; set; }
		public static string ApplicationDefaultDescription { get; set; }

		/// <summary>
		/// The resolved connection strings by data source key; "" is the default one.
		/// </summary>
		public static Dictionary<string, string> ConnectionStrings { get; } = new Dictionary<string, string>();

		public static void AddRequiredDataSourceItem(string dataSourceKey, string title, DataSourceTypeOptions type, string database, string description)
		{
			requiredItems.Add(new string[] { dataSourceKey, database });
		}

		public static void SetConnections()
		{
			foreach (string[] item in requiredItems)
			{
				SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
				builder.InitialCatalog = item[1];
				ConnectionStrings[item[0]] = builder.ConnectionString;
			}
		}
	}
}
