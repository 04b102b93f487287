// Stand-in for DBAL of the data access library that is not in the repository: the connection to
// the database server, here MariaDB through MySqlConnector in place of Microsoft SQL Server.
using System.Text.RegularExpressions;
using MySqlConnector;

namespace DBAL
{
	public class LoginInfo
	{
		public LoginInfo(string Benutzername, string Passwort)
		{
			this.Benutzername = Benutzername;
			this.Passwort = Passwort;
		}

		public string Benutzername { get; set; }
		public string Passwort { get; set; }
	}

	public class ServerConnectionInfo
	{
		/// <summary>Servername is "host\database", like SQL Server's "host\instance".</summary>
		public ServerConnectionInfo(string Servername, LoginInfo LoginInfo)
		{
			this.Servername = Servername;
			this.LoginInfo = LoginInfo;
		}

		public string Servername { get; set; }
		public LoginInfo LoginInfo { get; set; }
	}

	public static class ServerErrorProcessingBase
	{
		public static bool SuspressErrorHandler;
	}

	/// <summary>The database of an open connection.</summary>
	public class Database
	{
		internal Database(ServerConnection Connection)
		{
			this.Connection = Connection;
		}

		internal ServerConnection Connection { get; private set; }
	}

	public class ServerConnection
	{
		private MySqlConnection Verbindung;

		public ServerConnectionInfo Info { get; set; }

		public Database CurrentDatabase
		{
			get { return new Database(this); }
		}

		public void Open()
		{
			string[] Server = (Info.Servername ?? "").Split('\\');

			MySqlConnectionStringBuilder Einstellungen = new MySqlConnectionStringBuilder();
			Einstellungen.Server = Server[0];
			Einstellungen.Database = Server.Length > 1 ? Server[1] : "";
			Einstellungen.UserID = Info.LoginInfo.Benutzername;
			Einstellungen.Password = Info.LoginInfo.Passwort;

			Verbindung = new MySqlConnection(Einstellungen.ConnectionString);
			Verbindung.Open();

			// [Namen] in brackets, and a backslash in a string stays a backslash, as in SQL Server.
			ExecuteSQLQuery("SET sql_mode = 'MSSQL,NO_BACKSLASH_ESCAPES'");
		}

		public void Close()
		{
			if (Verbindung != null)
			{
				Verbindung.Close();
			}
		}

		public void ExecuteSQLQuery(string sql)
		{
			using (MySqlCommand cmd = Command(sql))
			{
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// A command for SQL Server's T-SQL, rewritten where MariaDB lacks it: NEWID() becomes UUID(),
		/// and IF cond BEGIN stmt END becomes IF cond THEN stmt; END IF;
		/// </summary>
		internal MySqlCommand Command(string sql)
		{
			sql = Regex.Replace(sql, @"\bNEWID\(\)", "UUID()", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\bBEGIN\b(.*?)\bEND\b", "THEN$1; END IF;", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			return new MySqlCommand(sql, Verbindung);
		}
	}
}
