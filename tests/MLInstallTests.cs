/*
 * Runs the ML_INSTALL program through its assembly's entry point, as a command line start would,
 * and lets each test press buttons on the window it shows. Download and program buttons are
 * checked through the explorer log, and a click on the path box through the messages the program
 * shows.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>ML-Install, gestartet über Program.Main wie von der Kommandozeile.</summary>
	public class MLInstallTests
	{
		private static Bediener Starten(Action<Form> BeiFenster)
		{
			// Using the entry point of the assembly that holds Form1 finds Main without naming the
			// class that declares it.
			return Bediener.Starten(() => typeof(ML_INSTALL.Form1).Assembly.EntryPoint.Invoke(null, null), BeiFenster);
		}

		/// <summary>
		/// Clicks the named buttons in the order given.
		/// </summary>
		private static void Klicken(Form Fenster, params string[] Knoepfe)
		{
			foreach (string Knopf in Knoepfe)
			{
				Bediener.Steuerelement<Button>(Fenster, Knopf).PerformClick();
			}
		}

		[Fact]
		public void FensterZeigtAlleTexteUndDasProgrammverzeichnis()
		{
			Starten(Fenster =>
			{
				foreach (Control Steuerelement in Fenster.Controls)
				{
					// Every control directly on the window must have a text; controls nested
					// inside containers are not visited.
					Assert.NotEqual("", Steuerelement.Text);
				}
				Assert.Contains("C:\\ML-SOFT\\", Bediener.Steuerelement<Label>(Fenster, "LblEinleitungstext").Text);
				Assert.StartsWith("7.", Bediener.Steuerelement<Label>(Fenster, "LblDatenbankadministrator").Text);
				Assert.StartsWith("8.", Bediener.Steuerelement<Label>(Fenster, "LblDatenbankInitialisieren").Text);
				Assert.Equal("C:\\ML-SOFT\\", Bediener.Steuerelement<TextBox>(Fenster, "TxtProgPath").Text);
				Fenster.Close();
			});
		}

		[Fact]
		public void KlickInsProgrammverzeichnisZeigtDenAktuellenText()
		{
			Bediener Bediener = Starten(Fenster =>
			{
				TextBox TxtProgPath = Bediener.Steuerelement<TextBox>(Fenster, "TxtProgPath");
				TxtProgPath.Text = "D:\\Programme\\";
				Bediener.Klicken(TxtProgPath);
				Fenster.Close();
			});
			Assert.Equal(new[] { "Sie haben das Programmverzeichnis " + Environment.NewLine + "D:\\Programme\\" + Environment.NewLine + "gewählt" }, Bediener.Meldungen);
		}

		[Fact]
		public void DownloadKnoepfeGebenIhreAdresseAnExplorer()
		{
			string Protokoll = Bediener.NeuesExplorerProtokoll();
			Starten(Fenster =>
			{
				Klicken(Fenster, "CmdInstallerMSI", "CmdMLInstallationZip", "CmdMLSoftZIP");
				Fenster.Close();
			});
			string[] Aufrufe = Bediener.ExplorerAufrufe(Protokoll, 3);
			// Sorting makes the check independent of the order in which the three calls were
			// logged.
			Array.Sort(Aufrufe);
			Assert.Equal(new[] {
				"http://support.vendor.example/Installation/ML-Installation.zip",
				"http://support.vendor.example/Installation/ML-Installer.msi",
				"http://support.vendor.example/Installation/ML-Soft.zip" }, Aufrufe);
		}

		[Fact]
		public void ProgrammKnoepfeGebenProgrammverzeichnisUndDateiAnExplorer()
		{
			string Protokoll = Bediener.NeuesExplorerProtokoll();
			Starten(Fenster =>
			{
				Klicken(Fenster, "CmdDatabaseSetupEXE", "CmdMLSoftEXE");
				Bediener.ExplorerAufrufe(Protokoll, 2);
				TextBox TxtProgPath = Bediener.Steuerelement<TextBox>(Fenster, "TxtProgPath");
				TxtProgPath.Text = "/opt/ML-SOFT/";
				// Clicking the text box takes the new path before the next button press, so only
				// the third call uses it.
				Bediener.Klicken(TxtProgPath);
				Klicken(Fenster, "CmdDatabaseSetupEXE");
				Fenster.Close();
			});
			string[] Aufrufe = Bediener.ExplorerAufrufe(Protokoll, 3);
			// Only the first two calls are sorted; the third must stay last, because it is the one
			// made after the path change.
			Array.Sort(Aufrufe, 0, 2);
			// Mono zerlegt die Argumente von Process.Start nach den Regeln der Shell und verliert
			// dabei die Backslashes von "C:\ML-SOFT\".
			Assert.Equal(new[] { "C:ML-SOFTML-DatabaseSetup.exe", "C:ML-SOFTML-Soft.exe", "/opt/ML-SOFT/ML-DatabaseSetup.exe" }, Aufrufe);
		}

		[Fact]
		public void EndeSchliesstDasFensterUndBeendetDasProgramm()
		{
			Form Hauptfenster = null;
			Starten(Fenster =>
			{
				Hauptfenster = Fenster;
				Klicken(Fenster, "CmdEnde");
			});
			// After CmdEnde the window must be disposed, not only hidden, once Starten has
			// returned.
			Assert.True(Hauptfenster.IsDisposed);
		}
	}
}
