// Stand-in for DAL.Masterdaten of the data access library that is not in the repository: the
// companies of the database's table Firmen.
using System.Collections.Generic;
using System.Data;
using DBAL.SQL.Client;

namespace DAL.Masterdaten
{
	public class FirmaItemView
	{
		public string TabellenPräfix { get; set; }
		public string Adresstabelle { get; set; }
		public string Artikeltabelle { get; set; }
		public string Konstantentabelle { get; set; }
		public string Textbausteintabelle { get; set; }
	}

	public class MasterDaten
	{
		/// <summary>The companies in the order they were entered.</summary>
		public readonly List<FirmaItemView> Firmen = new List<FirmaItemView>();

		public MasterDaten(DBAL.Database Datenbank)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "SELECT TabellenPraefix, Adresstabelle, Artikeltabelle, Konstantentabelle, Textbausteintabelle FROM Firmen ORDER BY ID";
			cmd.Connection = Datenbank.Connection;

			using (IDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					FirmaItemView Firma = new FirmaItemView();
					Firma.TabellenPräfix      = reader.GetString(0);
					Firma.Adresstabelle       = reader.GetString(1);
					Firma.Artikeltabelle      = reader.GetString(2);
					Firma.Konstantentabelle   = reader.GetString(3);
					Firma.Textbausteintabelle = reader.GetString(4);
					Firmen.Add(Firma);
				}
			}
		}
	}
}
