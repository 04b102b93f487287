using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Bedient die Fenster eines Programms wie ein Benutzer: ein Timer auf dem Thread der
	/// Nachrichtenschleife gibt jedes neu sichtbare Fenster einmal an die Aktion des Tests,
	/// schließt jede Meldung und merkt sich ihren Text. Nach 30 Sekunden schließt er alles.
	/// </summary>
	internal sealed class Bediener
	{
		private readonly System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer { Interval = 100 };
		private readonly HashSet<Form> Bedient = new HashSet<Form>();
		private readonly DateTime Ende = DateTime.Now.AddSeconds(30);
		public readonly List<string> Meldungen = new List<string>();
		private bool Zeitueberschreitung;
		private Exception Fehler;

		/// <summary>Führt das Programm aus, bis es endet, und bedient dabei seine Fenster.</summary>
		public static Bediener Starten(Action Programm, Action<Form> BeiFenster)
		{
			Bediener Bediener = new Bediener(BeiFenster);
			Programm();
			Bediener.Timer.Dispose();
			if (Bediener.Fehler != null)
			{
				ExceptionDispatchInfo.Capture(Bediener.Fehler).Throw();
			}
			Assert.False(Bediener.Zeitueberschreitung, "Das Programm hat nach 30 Sekunden nicht geendet.");
			return Bediener;
		}

		private Bediener(Action<Form> BeiFenster)
		{
			Timer.Tick += delegate
			{
				foreach (Form Fenster in Application.OpenForms.Cast<Form>().ToList())
				{
					if (Fenster.GetType().Name == "MessageBoxForm")
					{
						Meldungen.Add((string)Fenster.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Fenster));
						Fenster.Close();
					}
					else if (DateTime.Now > Ende)
					{
						Zeitueberschreitung = true;
						Fenster.Close();
					}
					else if (Fenster.Visible && Bedient.Add(Fenster))
					{
						// Außerhalb des Ticks, damit der Timer auch Meldungen schließt, die die Aktion öffnet.
						Fenster.BeginInvoke((MethodInvoker)delegate
						{
							try
							{
								BeiFenster(Fenster);
							}
							catch (Exception e)
							{
								Fehler = Fehler ?? e;
								Fenster.Close();
							}
						});
					}
				}
			};
			Timer.Start();
		}

		public static T Steuerelement<T>(Form Fenster, string Name) where T : Control
		{
			return (T)Fenster.Controls.Find(Name, true).Single();
		}

		/// <summary>Ein Klick mit der Maus, auch auf Steuerelemente ohne PerformClick.</summary>
		public static void Klicken(Control Steuerelement)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Steuerelement, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Setzt EXPLORER_PROTOKOLL auf eine neue Datei, in die stubs/explorer.exe jeden Aufruf
		/// schreibt, und liefert ihren Namen.
		/// </summary>
		public static string NeuesExplorerProtokoll()
		{
			string Datei = Path.GetTempFileName();
			Environment.SetEnvironmentVariable("EXPLORER_PROTOKOLL", Datei);
			return Datei;
		}

		/// <summary>Wartet bis zu 10 Sekunden, bis explorer.exe Anzahl Zeilen geschrieben hat.</summary>
		public static string[] ExplorerAufrufe(string Datei, int Anzahl)
		{
			for (int i = 0; i < 100 && File.ReadAllLines(Datei).Length < Anzahl; i++)
			{
				Thread.Sleep(100);
			}
			return File.ReadAllLines(Datei);
		}
	}
}
