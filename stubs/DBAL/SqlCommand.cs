// Stand-in for DBAL.SQL.Client of the data access library that is not in the repository: a
// command on a DBAL.ServerConnection.
using System.Data;
using MySqlConnector;

namespace DBAL.SQL.Client
{
	public class SqlCommand
	{
		public string CommandText { get; set; }
		public ServerConnection Connection { get; set; }
		public int CommandTimeout { get; set; }

		public IDataReader ExecuteReader()
		{
			MySqlCommand cmd = Connection.Command(CommandText);
			cmd.CommandTimeout = CommandTimeout;
			return cmd.ExecuteReader();
		}
	}
}
