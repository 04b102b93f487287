/*
 * Starts the DORDATRA program against a local database, lets each test act on the windows it opens
 * and then checks the window order, the messages it shows, the explorer calls and the rows it
 * leaves in the Firmen and Konstanten tables. Each test reads the configuration file when it
 * starts and writes it back in Dispose, so a test that damages the password or renames a key does
 * not change the next one. The constructor resets the database first, so every start finds Firma1
 * with an empty constants table and the program's first-run filling can be counted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace Tests
{
	/// <summary>
	/// DORDATRA, gestartet über FrmDORDATRA.Main gegen die lokale MariaDB aus stubs/datenbank.sh,
	/// mit GALLELIN.config neben den Tests. Jeder Test beginnt mit der Firma Firma1 und leeren Konstanten.
	/// </summary>
	public class DordatraTests : IDisposable
	{
		private static readonly string Konfiguration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GALLELIN.config");
		/// <summary>
		/// xUnit builds a new instance for every test, so this holds the file as it was before the
		/// current test changed it.
		/// </summary>
		private readonly string OriginalKonfiguration = File.ReadAllText(Konfiguration);
		/// <summary>
		/// Names of the forms the program showed, in the order they appeared, as recorded by
		/// Starten.
		/// </summary>
		private readonly List<string> Fenster = new List<string>();

		public DordatraTests()
		{
			Sql("DELETE FROM Firmen");
			Firma("Firma1");
			// Firma1Konstanten must already exist; only its rows are cleared, so the program's
			// filling of it can be counted from zero.
			Sql("DELETE FROM Firma1Konstanten");
		}

		public void Dispose()
		{
			File.WriteAllText(Konfiguration, OriginalKonfiguration);
		}

		private static object Sql(string sql, params object[] Werte)
		{
			using (MySqlConnection Verbindung = new MySqlConnection("Server=localhost;Database=GALLELIN;User ID=gallelin;Password=gallelin"))
			using (MySqlCommand cmd = new MySqlCommand(sql, Verbindung))
			{
				for (int i = 0; i < Werte.Length; i++)
				{
					cmd.Parameters.AddWithValue("@p" + i, Werte[i]);
				}
				Verbindung.Open();
				return cmd.ExecuteScalar();
			}
		}

		private static void Firma(string Praefix)
		{
			// Only the prefix and the constants table name, the prefix plus "Konstanten", are set;
			// the other table names stay empty.
			Sql("INSERT INTO Firmen (TabellenPraefix, Adresstabelle, Artikeltabelle, Konstantentabelle, Textbausteintabelle) VALUES (@p0, '', '', @p1, '')", Praefix, Praefix + "Konstanten");
		}

		private static string Wert(string Tabelle, string Kennung, int Nummer)
		{
			// Only Kennung and Nummer are parameters; the table name is pasted into the text.
			return (string)Sql("SELECT Wert FROM " + Tabelle + " WHERE Kennung = @p0 AND Nummer = @p1", Kennung, Nummer);
		}

		private Bediener Starten(Action<Form> BeiFenster)
		{
			// The form's name is recorded before the test's callback runs, so Fenster shows the
			// window even if the callback closes it or fails.
			return Bediener.Starten(DORDATRA.FrmDORDATRA.Main, f => { Fenster.Add(f.Name); BeiFenster(f); });
		}

		private static void Anmelden(Form Dialog, string Passwort, string Knopf)
		{
			Bediener.Steuerelement<TextBox>(Dialog, "TxtPasswort").Text = Passwort;
			Bediener.Steuerelement<Button>(Dialog, Knopf).PerformClick();
		}

		private static void Enter(TextBox Feld)
		{
			// OnKeyPress is protected, so reflection raises the KeyPress event with a carriage
			// return, which is the key Enter produces, without any real keyboard input.
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Feld, new object[] { new KeyPressEventArgs('\r') });
		}

		private static void Hilfe(Form Formular)
		{
			LinkLabel LinkLblHilfe = Bediener.Steuerelement<LinkLabel>(Formular, "LinkLblHilfe");
			// Raises LinkClicked for the first link of the help label through the protected
			// OnLinkClicked method.
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(LinkLblHilfe, new object[] { new LinkLabelLinkClickedEventArgs(LinkLblHilfe.Links[0]) });
		}

		[Fact]
		public void StartMitGespeichertenEinstellungenZeigtDasFormular()
		{
			Bediener Bediener = Starten(f => f.Close());
			Assert.Equal(new[] { "FrmDORDATRA" }, Fenster);
			Assert.Empty(Bediener.Meldungen);
		}

		[Fact]
		public void FalschesPasswortZeigtDenFehlerUndFragtBisZurRichtigenAnmeldung()
		{
			// Only the password in the saved settings is made wrong, so the dialog must open
			// prefilled with it, and Single requires exactly one message.
			File.WriteAllText(Konfiguration, OriginalKonfiguration.Replace("key=\"Passwort\" value=\"gallelin\"", "key=\"Passwort\" value=\"falsch\""));
			Bediener Bediener = Starten(f =>
			{
				if (f.Name == "ServerLoginDialog")
				{
					Assert.Equal("falsch", Bediener.Steuerelement<TextBox>(f, "TxtPasswort").Text);
					Anmelden(f, "gallelin", "CmdOK");
				}
				else
				{
					f.Close();
				}
			});
			Assert.Equal(new[] { "ServerLoginDialog", "FrmDORDATRA" }, Fenster);
			Assert.Contains("Access denied", Bediener.Meldungen.Single());
		}

		[Fact]
		public void FehlendeEinstellungFragtNachAnmeldungUndAbbrechenBeendet()
		{
			// Renaming the key leaves no stored password, so the dialog opens with an empty
			// password field; cancelling must end the program before the main form opens or any
			// constants are written.
			File.WriteAllText(Konfiguration, OriginalKonfiguration.Replace("key=\"Passwort\"", "key=\"Kennwort\""));
			Starten(f =>
			{
				Assert.Equal("localhost\\GALLELIN", Bediener.Steuerelement<TextBox>(f, "TxtServer").Text);
				Assert.Equal("", Bediener.Steuerelement<TextBox>(f, "TxtPasswort").Text);
				Anmelden(f, "gallelin", "CmdAbbrechen");
			});
			Assert.Equal(new[] { "ServerLoginDialog" }, Fenster);
			Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Firma1Konstanten"));
		}

		/// <summary>
		/// In the first case Firma2 has the smallest number among 99, 3 and 2, and Muster has no
		/// number at all. The second case has no number, so the first company, Muster, is chosen.
		/// </summary>
		[Theory]
		[InlineData("Firma99 Firma3 Muster Firma2", "Firma2")]
		[InlineData("Muster Beispiel", "Muster")]
		public void GewaehltWirdDieKleinsteFirmennummerSonstDieErsteFirma(string Firmen, string Gewaehlt)
		{
			Sql("DELETE FROM Firmen");
			foreach (string Praefix in Firmen.Split(' '))
			{
				Firma(Praefix);
				// CREATE OR REPLACE copies Firma1Konstanten's structure and also clears a table
				// left from an earlier run whose check failed before the DROP.
				Sql("CREATE OR REPLACE TABLE " + Praefix + "Konstanten LIKE Firma1Konstanten");
			}
			Starten(f => f.Close());
			foreach (string Praefix in Firmen.Split(' '))
			{
				// Only the chosen company is filled, with 30 rows: one TESTEINTRAG and 29 HOGAST
				// numbers.
				Assert.Equal(Praefix == Gewaehlt ? 30L : 0L, Sql("SELECT COUNT(*) FROM " + Praefix + "Konstanten"));
				Sql("DROP TABLE " + Praefix + "Konstanten");
			}
		}

		[Fact]
		public void KonstantenWerdenEinmalAngelegtUndGeaenderteWerteBleiben()
		{
			Starten(f => f.Close());
			Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Firma1Konstanten WHERE Kennung = 'TESTEINTRAG'"));
			Assert.Equal(29L, Sql("SELECT COUNT(DISTINCT Nummer) FROM Firma1Konstanten WHERE Kennung = 'HOGAST'"));
			Assert.Equal("C:\\HOGAST", Wert("Firma1Konstanten", "HOGAST", 4));
			Assert.Equal("Testeintrag für DORDATRA", Sql("SELECT Bezeichnung FROM Firma1Konstanten WHERE Kennung = 'TESTEINTRAG'"));

			// The second start must neither add rows, since the count stays 30, nor overwrite the
			// changed value.
			Sql("UPDATE Firma1Konstanten SET Wert = @p0 WHERE Kennung = 'HOGAST' AND Nummer = 3", "CHF");
			Starten(f => f.Close());
			Assert.Equal(30L, Sql("SELECT COUNT(*) FROM Firma1Konstanten"));
			Assert.Equal("CHF", Wert("Firma1Konstanten", "HOGAST", 3));
		}

		[Fact]
		public void MeinNameZeigtHannaBeispiel()
		{
			string Anzeige = null;
			Starten(f =>
			{
				Bediener.Steuerelement<Button>(f, "ButtonMeinName").PerformClick();
				Anzeige = Bediener.Steuerelement<Label>(f, "LabelAnzeigeName").Text;
				f.Close();
			});
			Assert.Equal("Hanna Beispiel", Anzeige);
		}

		[Fact]
		public void TesteintragZeigtDenWertAusDerDatenbank()
		{
			List<string> Anzeigen = new List<string>();
			Starten(f =>
			{
				// Each click reads the database again: first the initial value, then the updated
				// one, and after the row is deleted an empty label.
				Button Knopf = Bediener.Steuerelement<Button>(f, "ButtonKonstantenTesteintrag1");
				Label Anzeige = Bediener.Steuerelement<Label>(f, "LabelAnzeigeKonstantenTesteintrag1");
				Knopf.PerformClick();
				Anzeigen.Add(Anzeige.Text);
				Sql("UPDATE Firma1Konstanten SET Wert = @p0 WHERE Kennung = 'TESTEINTRAG' AND Nummer = 1", "Delta");
				Knopf.PerformClick();
				Anzeigen.Add(Anzeige.Text);
				Sql("DELETE FROM Firma1Konstanten WHERE Kennung = 'TESTEINTRAG'");
				Knopf.PerformClick();
				Anzeigen.Add(Anzeige.Text);
				f.Close();
			});
			Assert.Equal(new[] { "Bravo", "Delta", "" }, Anzeigen);
		}

		[Fact]
		public void HilfeOeffnetLiesmichImGewaehltenProgrammverzeichnis()
		{
			string Protokoll = Bediener.NeuesExplorerProtokoll();
			Starten(f =>
			{
				Hilfe(f);
				// Reads the log after the first help click and before the path changes, so the two
				// calls can be told apart.
				Bediener.ExplorerAufrufe(Protokoll, 1);
				TextBox TxtProgPath = Bediener.Steuerelement<TextBox>(f, "TxtProgPath");
				TxtProgPath.Text = "/home/gallelin/";
				// The new path is confirmed with Enter before the second help click, and that call
				// must use it.
				Enter(TxtProgPath);
				Hilfe(f);
				f.Close();
			});
			// Mono verliert die Backslashes von "C:\GALLELIN\" (siehe ML-Install).
			Assert.Equal(new[] { "C:GALLELINLiesmich.txt", "/home/gallelin/Liesmich.txt" }, Bediener.ExplorerAufrufe(Protokoll, 2));
		}

		[Fact]
		public void KlickUndEnterImProgrammverzeichnisZeigenDenText()
		{
			Bediener Bediener = Starten(f =>
			{
				TextBox TxtProgPath = Bediener.Steuerelement<TextBox>(f, "TxtProgPath");
				TxtProgPath.Text = "D:\\Daten\\";
				// Clicking the text box and pressing Enter must each show the same message once.
				Bediener.Klicken(TxtProgPath);
				Enter(TxtProgPath);
				f.Close();
			});
			string Meldung = "Sie haben das Programmverzeichnis \r\nD:\\Daten\\\r\ngewählt";
			Assert.Equal(new[] { Meldung, Meldung }, Bediener.Meldungen);
		}
	}
}
