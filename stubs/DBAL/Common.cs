// Stand-in for DAL.Common of the data access library that is not in the repository: the settings
// file and the table names of one company.
using System;
using System.IO;
using System.Xml;

namespace DAL.Common
{
	public static class ConfigurationSettings
	{
		/// <summary>A relative file name is taken next to the program.</summary>
		public static string ConfigFileName;

		/// <summary>Held only; the values in the file are read as they are written.</summary>
		public static string CryptoKey;

		public static readonly ConfigurationAppSettings AppSettings = new ConfigurationAppSettings();
	}

	public class ConfigurationAppSettings
	{
		/// <summary>Path of the element that holds the add entries, e.g. "configuration/appSettings".</summary>
		public string XmlRoot;

		/// <summary>The value of &lt;add key=".." value=".."/&gt; under XmlRoot, or null when the key is missing.</summary>
		public string this[string Key]
		{
			get
			{
				XmlDocument Dokument = new XmlDocument();
				Dokument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationSettings.ConfigFileName));

				foreach (XmlElement Eintrag in Dokument.SelectNodes(XmlRoot + "/add"))
				{
					if (Eintrag.GetAttribute("key") == Key)
					{
						return Eintrag.GetAttribute("value");
					}
				}
				return null;
			}
		}
	}

	public class Tabellennamen
	{
		private readonly string Konstantentabelle;

		/// <summary>Only the constants table is used by the callers, through $KONSTANTEN$.</summary>
		public Tabellennamen(string Praefix, string Adresstabelle, string Artikeltabelle, string Konstantentabelle, string Textbausteintabelle)
		{
			this.Konstantentabelle = Konstantentabelle;
		}

		public string ReplaceTablenames(string sql)
		{
			return sql.Replace("$KONSTANTEN$", Konstantentabelle);
		}
	}
}
