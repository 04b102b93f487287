/*
 * Logs in to a database server, picks one company from its master data and runs a small test form
 * on that company's tables. Main reads server, user and password from a settings file and tries to
 * open the ServerConnection. If a value is missing or the open fails, it loops through a login
 * dialog. The form constructor seeds default constants into the company's constants table before
 * it builds its controls. Buttons read one constant back into a label, and a path box sets the
 * folder used to open a help file. Main keeps the connection open while the form runs and closes
 * it after the form ends.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DAL.Common;

using DBAL;
using DBAL.SQL;
using DBAL.SQL.Client;
using DBAL.Forms;

namespace DORDATRA
{
	/// <summary>
	/// Test form for one company's tables. The connection and table names come from Main and are
	/// used by every database call here.
	/// </summary>
	public class FrmDORDATRA : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once by the constructor from Main. The form never opens or closes it, because Main
		/// closes it after Application.Run returns.
		/// </summary>
		private DBAL.ServerConnection ServerCon;
		/// <summary>
		/// Swaps placeholders such as $KONSTANTEN$ in SQL text for the chosen company's table
		/// names. Both SQL methods in this form depend on it.
		/// </summary>
		private DAL.Common.Tabellennamen TabellenNamen; 		

		private System.Windows.Forms.Label LabelFuerTestzwecke;
		private System.Windows.Forms.Button ButtonMeinName;
		private System.Windows.Forms.Label LabelAnzeigeName;

		private System.Windows.Forms.Button ButtonKonstantenTesteintrag1;

		private System.Windows.Forms.LinkLabel LinkLblHilfe;
		private System.Windows.Forms.Label LblDokumentation;
		private System.Windows.Forms.Label LblProgrammverzeichnis;
		/// <summary>
		/// Its text is copied into ProgPath on Enter or on a click, and the help link reads
		/// ProgPath.
		/// </summary>
		private System.Windows.Forms.TextBox TxtProgPath;
		private System.Windows.Forms.Label LabelAnzeigeKonstantenTesteintrag1;
		
		/// <summary>
		/// Entry point. It sets up the settings source, then loops until the form has run once, the
		/// login is aborted, or an error after a successful open ends the pass.
		/// </summary>
		public static void Main()
		{    
			// The settings source is set up first, and the three lookups below read from it.
			DAL.Common.ConfigurationSettings.ConfigFileName = "GALLELIN.config";
			DAL.Common.ConfigurationSettings.CryptoKey = "abc";
			DAL.Common.ConfigurationSettings.AppSettings.XmlRoot = "configuration/appSettings";

			// The loop below checks each of these three values for null and shows the login dialog
			// when one is null.
			string Servername   = DAL.Common.ConfigurationSettings.AppSettings["Servername"];
			string Benutzername = DAL.Common.ConfigurationSettings.AppSettings["Benutzername"];
			string Passwort     = DAL.Common.ConfigurationSettings.AppSettings["Passwort"];

			DBAL.ServerConnection ServerCon = new DBAL.ServerConnection();
			// This one Info object is reused on every pass of the loop, so values entered in the
			// dialog replace the ones read from the file.
			ServerCon.Info = new DBAL.ServerConnectionInfo(Servername, new DBAL.LoginInfo(Benutzername, Passwort));

			// Nochmal carries a failed open into the next pass. There it forces the login dialog
			// even when all three settings were read from the config file.
			bool Nochmal = false;
			do
			{
				// Wiederholung keeps the previous pass's result, so Nochmal can be cleared and set
				// again only by a new failed Open.
				bool Wiederholung = Nochmal;
				Nochmal = false;

				// Any missing stored setting also brings up the dialog. It is built on
				// ServerCon.Info, so its result reaches the next Open.
				if ( Wiederholung || (Servername == null) || (Benutzername == null) || (Passwort == null) )
				{
					ServerLoginDialog Dlg = new ServerLoginDialog(ServerCon.Info);
			
					// ShowDialog blocks until the dialog closes. Only an Aborted result ends Main,
					// and any other result goes on to Open.
					Dlg.ShowDialog();

					if ( Dlg.DBLoginResult == DBLoginResult.Aborted )
					{
						// This returns before the try is entered, so the finally below does not
						// run for an aborted login.
						return;
					}
				}

				try
				{
					try
					{
						// Nothing in this form resets this flag after it is set.
						DBAL.ServerErrorProcessingBase.SuspressErrorHandler = true;

						try
						{
							ServerCon.Open();        
						}
						catch(Exception e)
						{
							MessageBox.Show(null, e.Message, "Fehler beim öffnen der Datenbankverbindung", MessageBoxButtons.OK, MessageBoxIcon.Warning);         
							Nochmal = true;
							// The finally closes the connection first. Then continue jumps to the
							// while test, which is true, and the loop repeats with the dialog.
							continue;
						}            

						// The master data is read through the connection's current database, so
						// this step needs a successful Open.
						DAL.Masterdaten.MasterDaten MasterDaten = new DAL.Masterdaten.MasterDaten(ServerCon.CurrentDatabase);

						// 99999 means no numbered company was found. A real company number must
						// stay below it.
						int FirmenNummer = 99999;
						// Holds the prefix of the lowest number accepted so far. It stays null
						// only while FirmenNummer stays at 99999.
						string CurFirmenPraefix = null;

						// Example: the prefixes Firma99, Firma5, Firma2 and Haupt. Firma99 gives
						// 99, which is skipped. Firma5 gives 5, and Firma2 gives 2, which replaces
						// 5. Haupt does not parse. The result is 2 with the prefix Firma2. Any
						// exception in the body, not only a parse error, skips that item.
						foreach (DAL.Masterdaten.FirmaItemView Firma in MasterDaten.Firmen)
						{
							try
							{
								// For example, "Firma3" gives 3. A prefix that does not parse
								// after the removal is skipped by the empty catch. Company 99 is
								// never chosen.
								int Nr = Int32.Parse(Firma.TabellenPräfix.Replace("Firma",""));

								if(Nr != 99)
								{
									if(Nr < FirmenNummer)
									{
										FirmenNummer = Nr;
										CurFirmenPraefix = Firma.TabellenPräfix;
									}
								}
							}
							catch(Exception)
							{
								//do nothing
							}
						}

						// This second pass finds the item object for the chosen prefix. If two
						// items share that prefix, the first one in list order is taken.
						DAL.Masterdaten.FirmaItemView CurrentFirmaItem = null; 

						if(FirmenNummer != 99999)
						{
							foreach (DAL.Masterdaten.FirmaItemView Firma in MasterDaten.Firmen)
							{
								if(Firma.TabellenPräfix == CurFirmenPraefix)
								{
									CurrentFirmaItem = Firma;
									break;
								}
							}	
						}
						else
						{
							// Fallback when no prefix yielded a usable number: the first company
							// in the list is taken.
							CurrentFirmaItem = MasterDaten.Firmen[0];
						}

				
				
						// Tabellennamen receives the prefix and the company's address, article,
						// constants and text-block table names. These names then replace the
						// placeholders in this form's SQL.
						DAL.Common.Tabellennamen TabellenNamen = new Tabellennamen(CurrentFirmaItem.TabellenPräfix, CurrentFirmaItem.Adresstabelle, CurrentFirmaItem.Artikeltabelle, CurrentFirmaItem.Konstantentabelle, CurrentFirmaItem.Textbausteintabelle);

						// This blocks until the form closes. The finally then closes the
						// connection, and Nochmal is false, so Main ends.
						Application.Run(new DORDATRA.FrmDORDATRA(ServerCon, TabellenNamen)); 
					}
					catch(Exception e)
					{
						// A failure anywhere after a successful open, including in the form
						// constructor, ends here without a retry.
						MessageBox.Show(e.Message);
					}
				}
				finally
				{
					// Every pass that enters the outer try ends here, so each attempted Open is
					// followed by one Close before the loop test.
					ServerCon.Close();
				}
			}
			while(Nochmal);
		}
		
		
		
		//------------------------------------
		// Steuerkonstanten
		//------------------------------------
		
		
		
		string XmlPath = @"c:\DORDATRA\";
		/// <summary>
		/// Base folder for the help file. It is joined directly to the file name, so it must end
		/// with a backslash.
		/// </summary>
		string ProgPath  = @"C:\GALLELIN\";
		



		
		//------------------------------------
		// public FrmDORDATRA
		// Konstruktor der Main-Klasse. 
		//------------------------------------	
		public FrmDORDATRA(DBAL.ServerConnection ServerCon, DAL.Common.Tabellennamen TabellenNamen)
		{
			this.ServerCon       = ServerCon;

			this.TabellenNamen   = TabellenNamen;

			// This must come after both fields are set, because it uses them. It runs before
			// InitializeComponent, so it must not touch any control.
			SetDORDATRAKonstanten();

			// InitializeComponent creates the controls and wires the handlers, so no event handler
			// can run before this line.
			InitializeComponent();
		}
		
		
		

		/// <summary>
		/// Creates and places the controls and wires the events. The two buttons use their Click
		/// handlers, LinkLblHilfe uses LinkClicked, and TxtProgPath uses both Click and KeyPress.
		/// SuspendLayout and ResumeLayout bracket the setup so that layout runs once at the end.
		/// The path box starts with the same text as the ProgPath field.
		/// </summary>
		void InitializeComponent(){
			this.LabelFuerTestzwecke = new System.Windows.Forms.Label();
			this.ButtonMeinName = new System.Windows.Forms.Button();
			this.LabelAnzeigeName = new System.Windows.Forms.Label();
			this.ButtonKonstantenTesteintrag1 = new System.Windows.Forms.Button();
			this.LabelAnzeigeKonstantenTesteintrag1 = new System.Windows.Forms.Label();
			this.LinkLblHilfe = new System.Windows.Forms.LinkLabel();
			this.LblDokumentation = new System.Windows.Forms.Label();
			this.LblProgrammverzeichnis = new System.Windows.Forms.Label();
			this.TxtProgPath = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// LabelFuerTestzwecke
			// 
			this.LabelFuerTestzwecke.AutoSize = true;
			this.LabelFuerTestzwecke.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFuerTestzwecke.Location = new System.Drawing.Point(12, 9);
			this.LabelFuerTestzwecke.Name = "LabelFuerTestzwecke";
			this.LabelFuerTestzwecke.Size = new System.Drawing.Size(115, 16);
			this.LabelFuerTestzwecke.TabIndex = 5;
			this.LabelFuerTestzwecke.Text = "Für Testzwecke";
			// 
			// ButtonMeinName
			// 
			this.ButtonMeinName.Location = new System.Drawing.Point(15, 40);
			this.ButtonMeinName.Name = "ButtonMeinName";
			this.ButtonMeinName.Size = new System.Drawing.Size(168, 23);
			this.ButtonMeinName.TabIndex = 6;
			this.ButtonMeinName.Text = "Mein Name";
			this.ButtonMeinName.UseVisualStyleBackColor = true;
			this.ButtonMeinName.Click += new System.EventHandler(this.ButtonMeinName_Click);
			// 
			// LabelAnzeigeName
			// 
			this.LabelAnzeigeName.AutoSize = true;
			this.LabelAnzeigeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAnzeigeName.Location = new System.Drawing.Point(199, 45);
			this.LabelAnzeigeName.Name = "LabelAnzeigeName";
			this.LabelAnzeigeName.Size = new System.Drawing.Size(76, 13);
			this.LabelAnzeigeName.TabIndex = 7;
			this.LabelAnzeigeName.Text = "Anzeige Name";
			// 
			// ButtonKonstantenTesteintrag1
			// 
			this.ButtonKonstantenTesteintrag1.Location = new System.Drawing.Point(15, 69);
			this.ButtonKonstantenTesteintrag1.Name = "ButtonKonstantenTesteintrag1";
			this.ButtonKonstantenTesteintrag1.Size = new System.Drawing.Size(168, 23);
			this.ButtonKonstantenTesteintrag1.TabIndex = 9;
			this.ButtonKonstantenTesteintrag1.Text = "KonstantenTESTEINTRAG  1";
			this.ButtonKonstantenTesteintrag1.UseVisualStyleBackColor = true;
			this.ButtonKonstantenTesteintrag1.Click += new System.EventHandler(this.ButtonKonstantenTesteintrag1_Click);
			// 
			// LabelAnzeigeKonstantenTesteintrag1
			// 
			this.LabelAnzeigeKonstantenTesteintrag1.AutoSize = true;
			this.LabelAnzeigeKonstantenTesteintrag1.Location = new System.Drawing.Point(199, 74);
			this.LabelAnzeigeKonstantenTesteintrag1.Name = "LabelAnzeigeKonstantenTesteintrag1";
			this.LabelAnzeigeKonstantenTesteintrag1.Size = new System.Drawing.Size(187, 13);
			this.LabelAnzeigeKonstantenTesteintrag1.TabIndex = 10;
			this.LabelAnzeigeKonstantenTesteintrag1.Text = "Anzeige KonstantenTESTEINTRAG 1";
			// 
			// LinkLblHilfe
			// 
			this.LinkLblHilfe.AutoSize = true;
			this.LinkLblHilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLblHilfe.Location = new System.Drawing.Point(199, 99);
			this.LinkLblHilfe.Name = "LinkLblHilfe";
			this.LinkLblHilfe.Size = new System.Drawing.Size(14, 13);
			this.LinkLblHilfe.TabIndex = 11;
			this.LinkLblHilfe.TabStop = true;
			this.LinkLblHilfe.Text = "?";
			this.LinkLblHilfe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLblHilfe_Click);
			// 
			// LblDokumentation
			// 
			this.LblDokumentation.AutoSize = true;
			this.LblDokumentation.Location = new System.Drawing.Point(15, 99);
			this.LblDokumentation.Name = "LblDokumentation";
			this.LblDokumentation.Size = new System.Drawing.Size(79, 13);
			this.LblDokumentation.TabIndex = 12;
			this.LblDokumentation.Text = "Dokumentation";
			// 
			// LblProgrammverzeichnis
			// 
			this.LblProgrammverzeichnis.AutoSize = true;
			this.LblProgrammverzeichnis.Location = new System.Drawing.Point(15, 123);
			this.LblProgrammverzeichnis.Name = "LblProgrammverzeichnis";
			this.LblProgrammverzeichnis.Size = new System.Drawing.Size(144, 13);
			this.LblProgrammverzeichnis.TabIndex = 13;
			this.LblProgrammverzeichnis.Text = "Programmverzeichnis wählen";
			// 
			// TxtProgPath
			// 
			this.TxtProgPath.Location = new System.Drawing.Point(202, 120);
			this.TxtProgPath.Name = "TxtProgPath";
			this.TxtProgPath.Size = new System.Drawing.Size(184, 20);
			this.TxtProgPath.TabIndex = 15;
			this.TxtProgPath.Text = "C:\\GALLELIN\\";
			this.TxtProgPath.Click += new System.EventHandler(this.CmdPath_Click);
			this.TxtProgPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtProgPath_KeyPress);
			// 
			// FrmDORDATRA
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 296);
			this.Controls.Add(this.TxtProgPath);
			this.Controls.Add(this.LblProgrammverzeichnis);
			this.Controls.Add(this.LblDokumentation);
			this.Controls.Add(this.LinkLblHilfe);
			this.Controls.Add(this.LabelAnzeigeKonstantenTesteintrag1);
			this.Controls.Add(this.ButtonKonstantenTesteintrag1);
			this.Controls.Add(this.LabelAnzeigeName);
			this.Controls.Add(this.ButtonMeinName);
			this.Controls.Add(this.LabelFuerTestzwecke);
			this.Name = "FrmDORDATRA";
			this.Text = "DORDATRA";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		
		
		/// <summary>
		/// Seeds default constants for the current company on every form start. Each row is
		/// inserted only when no row with the same Kennung and Nummer exists. Existing values are
		/// never overwritten, so edits made in the database survive restarts.
		/// </summary>
		private void SetDORDATRAKonstanten()
		{
			// The Nummer values are the keys, grouped in blocks: 1-5, 11-18, 21-28, 31-34, 71-72
			// and 111-112. Rows 31, 71 and 111 share a Bezeichnung but are separate entries.
			string sql = @"IF (select count(*) from $KONSTANTEN$ where Kennung = 'TESTEINTRAG' AND Nummer = 1) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'TESTEINTRAG', 'Testeintrag für DORDATRA', 'Bravo', 1, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 1) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Kunden-Nummer', '0', 1, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 2) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Rechnungsrabatt', '00,00 %', 2, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 3) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Währung', 'EUR', 3, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 4) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Pfad für Dateien', 'C:\HOGAST', 4, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 5) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Lieferscheinnummmer (LIEFNR, VERWNR)', 'LIEFNR', 5, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 11) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor-Name', '', 11, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 12) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor-Nummer', '0', 12, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 13) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor GLN', '', 13, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 14) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor Strasse', '', 14, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 15) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor PLZ', '', 15, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 16) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor Ort', '', 16, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 17) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor Land', 'Austria', 17, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 18) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Vendor VATNumber', '', 18, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 21) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer-Name', 'Hogast', 21, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 22) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer-Nummer', '989', 22, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 23) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer GLN', '9006140000000', 23, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 24) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer Strasse', 'Sonystra e 4', 24, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 25) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer PLZ', '5081', 25, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 26) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer Ort', 'Anif/Niederalm', 26, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 27) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer Land', 'Austria', 27, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 28) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Buyer VATNumber', 'ATU34003805', 28, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 31) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'SMTP Server', '', 31, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 32) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'Absender Emailadresse', '', 32, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 33) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Emailadresse f r Rechnungen', 'edifact@hogast.at', 33, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 34) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'HOGAST Emailadresse f r Artikel', 'artikel@hogast.at', 34, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 71) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'SMTP Server', '', 71, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 72) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'Absender Emailadresse', '', 72, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 111) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'SMTP Server', '', 111, 0) 
	END 
IF (select count(*) from $KONSTANTEN$ where Kennung = 'HOGAST' AND Nummer = 112) = 0 
	BEGIN 
		INSERT INTO [$KONSTANTEN$]([ID], [Kennung], [Bezeichnung], [Wert], [Nummer], [Steuerkonstante]) 
		VALUES(NEWID(), 'HOGAST', 'Absender Emailadresse', '', 112, 0) 
	END 
";	
			// Each row gets a new NEWID() as its ID and has Steuerkonstante set to 0. Whether a
			// row counts as present depends only on the Kennung and Nummer check, not on the ID.
			try
			{		
				// $KONSTANTEN$ is replaced with the company's constants table, which is why
				// TabellenNamen must be set before this call.
				ServerCon.ExecuteSQLQuery(TabellenNamen.ReplaceTablenames(sql));
			}
			catch
			{
				// The batch runs as one call, so any error shows only this single message.
				MessageBox.Show("Fehler beim Setzen der HOGAST Konstanten", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);	
			}
			
			
		}

		//------------------------------------
		// private GetKonstantenWert
		// Liefert den Inhalt der Konstanten
        //------------------------------------	
		private string GetKonstantenWert(int KonstantenNummer)
		{
			// This stays empty when no row matches or the read fails, and the caller then shows an
			// empty label.
			string Wert = "";		
		
			// Only rows with Kennung TESTEINTRAG are read, so the other seeded rows can't be
			// fetched through this method. For example, KonstantenNummer 1 gives the condition
			// Nummer=1, and on a freshly seeded table it returns Bravo.
			string sql = @"SELECT Wert FROM $KONSTANTEN$ WHERE Kennung='TESTEINTRAG' AND Nummer=#KONSTNR#";
					
			// An int only ever yields digits and an optional minus sign here.
			sql = sql.Replace("#KONSTNR#",  KonstantenNummer.ToString()); 
            
			
			try
			{		
				// The command runs on the form's shared connection, which Main keeps open for as
				// long as the form runs.
				DBAL.SQL.Client.SqlCommand cmd = new DBAL.SQL.Client.SqlCommand();
				cmd.CommandText = TabellenNamen.ReplaceTablenames(sql);
				cmd.Connection = ServerCon;
				cmd.CommandTimeout = 300;
				IDataReader reader = cmd.ExecuteReader();	 

				// Only the first matching row is read. A NULL Wert becomes an empty string through
				// Convert.ToString.
				if(reader.Read())
				{
					Wert = Convert.ToString(reader["Wert"]);
				}
				reader.Close();
			}
			catch
			{
				// After this message the method still returns, and it gives the empty default.
				MessageBox.Show("Fehler beim Lesen von Konstanten", "Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);	
			}
			
			return Wert;
		}
		
		
		
		
		/// <summary>
		/// Writes a fixed text into the label. It reads no database and changes no field.
		/// </summary>
		private void ButtonMeinName_Click(object sender, System.EventArgs e)
		{
			LabelAnzeigeName.Text = "Hanna Beispiel";
		}

		private void ButtonKonstantenTesteintrag1_Click(object sender, System.EventArgs e)
		{
			// Reads constant number 1. On a fresh table this is the row seeded by
			// SetDORDATRAKonstanten, so the label shows its Wert unless the database value was
			// changed.
			LabelAnzeigeKonstantenTesteintrag1.Text = GetKonstantenWert(1);
		}
		
		
		
		private void LinkLblHilfe_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Asks Explorer to open the help file under ProgPath. Because no separator is added, a
			// folder value of Prog\ gives Prog\Liesmich.txt, but Prog gives ProgLiesmich.txt.
			System.Diagnostics.Process.Start("explorer.exe", ProgPath + "Liesmich.txt");
		}

		/// <summary>
		/// Only the Enter key stores the text. Other keys only edit the box, and ProgPath keeps its
		/// old value.
		/// </summary>
		private void TxtProgPath_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter and a click on the box show the same message.
			if (e.KeyChar == (char)Keys.Enter)
			{
				// ProgPath changes only in memory, so the next start begins again from the field's
				// initial value.
				ProgPath = TxtProgPath.Text;
				MessageBox.Show("Sie haben das Programmverzeichnis " + "\r\n" + TxtProgPath.Text + "\r\n" + "gewählt");
			}
		}
		
		
		private void CmdPath_Click(object sender, System.EventArgs e)
		{			
			// A click stores whatever the box holds at that moment. Clicking into the box before
			// editing therefore stores the old text again and still shows the message.
			ProgPath = TxtProgPath.Text;
			MessageBox.Show("Sie haben das Programmverzeichnis " + "\r\n" + TxtProgPath.Text + "\r\n" + "gewählt");		
		}	
	}
}
