// Stand-in for DBAL.Forms of the data access library that is not in the repository: the dialog
// that asks for the server and the login.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DBAL.Forms
{
	public enum DBLoginResult
	{
		OK,
		Aborted
	}

	public class ServerLoginDialog : Form
	{
		private readonly ServerConnectionInfo Info;

		private TextBox TxtServer = new TextBox();
		private TextBox TxtBenutzer = new TextBox();
		private TextBox TxtPasswort = new TextBox();
		private Button CmdOK = new Button();
		private Button CmdAbbrechen = new Button();

		/// <summary>Aborted until OK is clicked, also when the dialog is closed.</summary>
		public DBLoginResult DBLoginResult { get; private set; }

		public ServerLoginDialog(ServerConnectionInfo Info)
		{
			this.Info = Info;
			DBLoginResult = DBLoginResult.Aborted;

			Zeile(0, "Server", TxtServer, Info.Servername);
			Zeile(1, "Benutzer", TxtBenutzer, Info.LoginInfo.Benutzername);
			Zeile(2, "Passwort", TxtPasswort, Info.LoginInfo.Passwort);
			TxtPasswort.PasswordChar = '*';

			Knopf(CmdOK, "CmdOK", "OK", 110, CmdOK_Click);
			Knopf(CmdAbbrechen, "CmdAbbrechen", "Abbrechen", 195, CmdAbbrechen_Click);
			AcceptButton = CmdOK;
			CancelButton = CmdAbbrechen;

			ClientSize = new Size(290, 130);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "ServerLoginDialog";
			Text = "Anmeldung am Datenbankserver";
		}

		private void Zeile(int Nr, string Beschriftung, TextBox Feld, string Wert)
		{
			Label Lbl = new Label();
			Lbl.Text = Beschriftung;
			Lbl.Location = new Point(12, 15 + Nr * 26);
			Lbl.AutoSize = true;
			Feld.Name = "Txt" + Beschriftung;
			Feld.Location = new Point(90, 12 + Nr * 26);
			Feld.Size = new Size(185, 20);
			Feld.Text = Wert;
			Controls.Add(Lbl);
			Controls.Add(Feld);
		}

		private void Knopf(Button Cmd, string Name, string Beschriftung, int Links, EventHandler Klick)
		{
			Cmd.Name = Name;
			Cmd.Text = Beschriftung;
			Cmd.Location = new Point(Links, 95);
			Cmd.Size = new Size(80, 23);
			Cmd.Click += Klick;
			Controls.Add(Cmd);
		}

		private void CmdOK_Click(object sender, EventArgs e)
		{
			Info.Servername = TxtServer.Text;
			Info.LoginInfo.Benutzername = TxtBenutzer.Text;
			Info.LoginInfo.Passwort = TxtPasswort.Text;
			DBLoginResult = DBLoginResult.OK;
			Close();
		}

		private void CmdAbbrechen_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
