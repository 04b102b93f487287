namespace ML_INSTALL
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.LblUeberschrift = new System.Windows.Forms.Label();
            this.LblEinleitungstext = new System.Windows.Forms.Label();
            this.LblInstallationsreihenfolge = new System.Windows.Forms.Label();
            this.LblFrameWork = new System.Windows.Forms.Label();
            this.LblWindowsInstaller = new System.Windows.Forms.Label();
            this.LblMSSQLServer = new System.Windows.Forms.Label();
            this.LblMLInstallerMSI = new System.Windows.Forms.Label();
            this.CmdInstallerMSI = new System.Windows.Forms.Button();
            this.LblMLInstallationZIP = new System.Windows.Forms.Label();
            this.CmdMLInstallationZip = new System.Windows.Forms.Button();
            this.LblDatabaseSetup = new System.Windows.Forms.Label();
            this.CmdDatabaseSetupEXE = new System.Windows.Forms.Button();
            this.LblDatenbankadministrator = new System.Windows.Forms.Label();
            this.LblDatenbankInitialisieren = new System.Windows.Forms.Label();
            this.LblMLSoftZIP = new System.Windows.Forms.Label();
            this.CmdMLSoftZIP = new System.Windows.Forms.Button();
            this.LblMLSoftEXE = new System.Windows.Forms.Label();
            this.CmdMLSoftEXE = new System.Windows.Forms.Button();
            this.CmdEnde = new System.Windows.Forms.Button();
            this.TxtProgPath = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LblUeberschrift
            // 
            this.LblUeberschrift.AutoSize = true;
            this.LblUeberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUeberschrift.Location = new System.Drawing.Point(23, 24);
            this.LblUeberschrift.Name = "LblUeberschrift";
            this.LblUeberschrift.Size = new System.Drawing.Size(151, 16);
            this.LblUeberschrift.TabIndex = 0;
            this.LblUeberschrift.Text = "ML-SOFT Installation";
            // 
            // LblEinleitungstext
            // 
            this.LblEinleitungstext.AutoSize = true;
            this.LblEinleitungstext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblEinleitungstext.Location = new System.Drawing.Point(23, 44);
            this.LblEinleitungstext.Name = "LblEinleitungstext";
            this.LblEinleitungstext.Size = new System.Drawing.Size(656, 52);
            this.LblEinleitungstext.TabIndex = 1;
            this.LblEinleitungstext.Text = resources.GetString("LblEinleitungstext.Text");
            // 
            // LblInstallationsreihenfolge
            // 
            this.LblInstallationsreihenfolge.AutoSize = true;
            this.LblInstallationsreihenfolge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInstallationsreihenfolge.Location = new System.Drawing.Point(23, 126);
            this.LblInstallationsreihenfolge.Name = "LblInstallationsreihenfolge";
            this.LblInstallationsreihenfolge.Size = new System.Drawing.Size(142, 13);
            this.LblInstallationsreihenfolge.TabIndex = 2;
            this.LblInstallationsreihenfolge.Text = "Installationsreihenfolge:";
            // 
            // LblFrameWork
            // 
            this.LblFrameWork.AutoSize = true;
            this.LblFrameWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFrameWork.Location = new System.Drawing.Point(23, 146);
            this.LblFrameWork.Name = "LblFrameWork";
            this.LblFrameWork.Size = new System.Drawing.Size(382, 26);
            this.LblFrameWork.TabIndex = 3;
            this.LblFrameWork.Text = "1. Wenn Microsoft .NET Framework nicht installiert ist, dann installieren Sie bit" +
    "te\r\n    Microsaoft .NET Framework (German) v3.5 oder höher.";
            // 
            // LblWindowsInstaller
            // 
            this.LblWindowsInstaller.AutoSize = true;
            this.LblWindowsInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWindowsInstaller.Location = new System.Drawing.Point(23, 176);
            this.LblWindowsInstaller.Name = "LblWindowsInstaller";
            this.LblWindowsInstaller.Size = new System.Drawing.Size(339, 26);
            this.LblWindowsInstaller.TabIndex = 4;
            this.LblWindowsInstaller.Text = "2. Wenn Windows Installer nicht installiert ist, dann installieren Sie bitte\r\n   " +
    " WindowsInstaller (\\windows\\system32\\msiexec.exe).";
            // 
            // LblMSSQLServer
            // 
            this.LblMSSQLServer.AutoSize = true;
            this.LblMSSQLServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMSSQLServer.Location = new System.Drawing.Point(23, 206);
            this.LblMSSQLServer.Name = "LblMSSQLServer";
            this.LblMSSQLServer.Size = new System.Drawing.Size(578, 26);
            this.LblMSSQLServer.TabIndex = 5;
            this.LblMSSQLServer.Text = "3. ML-SOFT verwendet eine Microsoft SQL Datenbank, wenn kein MS SQL Server insta" +
    "lliert ist, dann installieren Sie bitte\r\n    Microsoft SQL-Server oder Microso" +
    "ft SQL-Server Express.";
            // 
            // LblMLInstallerMSI
            // 
            this.LblMLInstallerMSI.AutoSize = true;
            this.LblMLInstallerMSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMLInstallerMSI.Location = new System.Drawing.Point(23, 236);
            this.LblMLInstallerMSI.Name = "LblMLInstallerMSI";
            this.LblMLInstallerMSI.Size = new System.Drawing.Size(387, 26);
            this.LblMLInstallerMSI.TabIndex = 9;
            this.LblMLInstallerMSI.Text = "4. Installationsprogramm ML-Installer.msi starten,\r\n    Dateien in das gewählte P" +
    "rogrammverzeichnis z.B.: C:\\ML-SOFT\\ extrahieren,";
            // 
            // CmdInstallerMSI
            // 
            this.CmdInstallerMSI.Location = new System.Drawing.Point(37, 265);
            this.CmdInstallerMSI.Name = "CmdInstallerMSI";
            this.CmdInstallerMSI.Size = new System.Drawing.Size(128, 23);
            this.CmdInstallerMSI.TabIndex = 19;
            this.CmdInstallerMSI.Text = "ML-Installer.msi";
            this.CmdInstallerMSI.UseVisualStyleBackColor = true;
            this.CmdInstallerMSI.Click += new System.EventHandler(this.CmdMLInstallerMSI_Click);
            // 
            // LblMLInstallationZIP
            // 
            this.LblMLInstallationZIP.AutoSize = true;
            this.LblMLInstallationZIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMLInstallationZIP.Location = new System.Drawing.Point(23, 291);
            this.LblMLInstallationZIP.Name = "LblMLInstallationZIP";
            this.LblMLInstallationZIP.Size = new System.Drawing.Size(472, 26);
            this.LblMLInstallationZIP.TabIndex = 21;
            this.LblMLInstallationZIP.Text = "5. Installationsdateien herunterladen und in das gewählte Programmverzeichnis, z" +
    ".B.:  C:\\ML-SOFT\r\n    entpacken/extrahieren";
            // 
            // CmdMLInstallationZip
            // 
            this.CmdMLInstallationZip.Location = new System.Drawing.Point(37, 320);
            this.CmdMLInstallationZip.Name = "CmdMLInstallationZip";
            this.CmdMLInstallationZip.Size = new System.Drawing.Size(281, 23);
            this.CmdMLInstallationZip.TabIndex = 20;
            this.CmdMLInstallationZip.Text = "http://support.vendor.example/Installation/ML-Installation.zip";
            this.CmdMLInstallationZip.UseVisualStyleBackColor = true;
            this.CmdMLInstallationZip.Click += new System.EventHandler(this.CmdInstallationZIP_Click);
            // 
            // LblDatabaseSetup
            // 
            this.LblDatabaseSetup.AutoSize = true;
            this.LblDatabaseSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDatabaseSetup.Location = new System.Drawing.Point(21, 346);
            this.LblDatabaseSetup.Name = "LblDatabaseSetup";
            this.LblDatabaseSetup.Size = new System.Drawing.Size(409, 13);
            this.LblDatabaseSetup.TabIndex = 11;
            this.LblDatabaseSetup.Text = "6. Wechseln Sie in das gewählte Programmverzeichnis und starten Sie das Programm";
            // 
            // CmdDatabaseSetupEXE
            // 
            this.CmdDatabaseSetupEXE.Location = new System.Drawing.Point(37, 359);
            this.CmdDatabaseSetupEXE.Name = "CmdDatabaseSetupEXE";
            this.CmdDatabaseSetupEXE.Size = new System.Drawing.Size(128, 23);
            this.CmdDatabaseSetupEXE.TabIndex = 22;
            this.CmdDatabaseSetupEXE.Text = "ML-DatabaseSetup.exe";
            this.CmdDatabaseSetupEXE.UseVisualStyleBackColor = true;
            this.CmdDatabaseSetupEXE.Click += new System.EventHandler(this.CmdDatabaseSetupEXE_Click);
            // 
            // LblDatenbankadministrator
            // 
            this.LblDatenbankadministrator.AutoSize = true;
            this.LblDatenbankadministrator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDatenbankadministrator.Location = new System.Drawing.Point(21, 386);
            this.LblDatenbankadministrator.Name = "LblDatenbankadministrator";
            this.LblDatenbankadministrator.Size = new System.Drawing.Size(385, 65);
            this.LblDatenbankadministrator.TabIndex = 13;
            this.LblDatenbankadministrator.Text = resources.GetString("LblDatenbankadministrator.Text");
            // 
            // LblDatenbankInitialisieren
            // 
            this.LblDatenbankInitialisieren.AutoSize = true;
            this.LblDatenbankInitialisieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDatenbankInitialisieren.Location = new System.Drawing.Point(21, 456);
            this.LblDatenbankInitialisieren.Name = "LblDatenbankInitialisieren";
            this.LblDatenbankInitialisieren.Size = new System.Drawing.Size(360, 65);
            this.LblDatenbankInitialisieren.TabIndex = 14;
            this.LblDatenbankInitialisieren.Text = resources.GetString("LblDatenbankInitialisieren.Text");
            // 
            // LblMLSoftZIP
            // 
            this.LblMLSoftZIP.AutoSize = true;
            this.LblMLSoftZIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMLSoftZIP.Location = new System.Drawing.Point(21, 526);
            this.LblMLSoftZIP.Name = "LblMLSoftZIP";
            this.LblMLSoftZIP.Size = new System.Drawing.Size(278, 26);
            this.LblMLSoftZIP.TabIndex = 15;
            this.LblMLSoftZIP.Text = "9. ML-Soft Programme und Dateien installieren:\r\n    Klicken Sie in Ihrem Programmv" +
    "erzeichnis auf die Datei\r\n";
            // 
            // CmdMLSoftZIP
            // 
            this.CmdMLSoftZIP.Location = new System.Drawing.Point(37, 555);
            this.CmdMLSoftZIP.Name = "CmdMLSoftZIP";
            this.CmdMLSoftZIP.Size = new System.Drawing.Size(281, 23);
            this.CmdMLSoftZIP.TabIndex = 23;
            this.CmdMLSoftZIP.Text = "http://support.vendor.example/Installation/ML-Soft.zip";
            this.CmdMLSoftZIP.UseVisualStyleBackColor = true;
            this.CmdMLSoftZIP.Click += new System.EventHandler(this.CmdMLSoftZIP_Click);
            // 
            // LblMLSoftEXE
            // 
            this.LblMLSoftEXE.AutoSize = true;
            this.LblMLSoftEXE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMLSoftEXE.Location = new System.Drawing.Point(14, 581);
            this.LblMLSoftEXE.Name = "LblMLSoftEXE";
            this.LblMLSoftEXE.Size = new System.Drawing.Size(369, 13);
            this.LblMLSoftEXE.TabIndex = 24;
            this.LblMLSoftEXE.Text = "10. Wechseln Sie in das Programmverzeichnis und starten Sie das Programm";
            // 
            // CmdMLSoftEXE
            // 
            this.CmdMLSoftEXE.Location = new System.Drawing.Point(37, 598);
            this.CmdMLSoftEXE.Name = "CmdMLSoftEXE";
            this.CmdMLSoftEXE.Size = new System.Drawing.Size(128, 23);
            this.CmdMLSoftEXE.TabIndex = 25;
            this.CmdMLSoftEXE.Text = "ML-Soft.exe";
            this.CmdMLSoftEXE.UseVisualStyleBackColor = true;
            this.CmdMLSoftEXE.Click += new System.EventHandler(this.CmdMLSoftexe_Click);
            // 
            // CmdEnde
            // 
            this.CmdEnde.Location = new System.Drawing.Point(21, 647);
            this.CmdEnde.Name = "CmdEnde";
            this.CmdEnde.Size = new System.Drawing.Size(75, 23);
            this.CmdEnde.TabIndex = 17;
            this.CmdEnde.Text = "Ende";
            this.CmdEnde.UseVisualStyleBackColor = true;
            this.CmdEnde.Click += new System.EventHandler(this.CmdEnde_Click);
            // 
            // TxtProgPath
            // 
            this.TxtProgPath.Location = new System.Drawing.Point(26, 103);
            this.TxtProgPath.Name = "TxtProgPath";
            this.TxtProgPath.Size = new System.Drawing.Size(292, 20);
            this.TxtProgPath.TabIndex = 26;
            this.TxtProgPath.Text = "C:\\ML-SOFT\\";
            this.TxtProgPath.Click += new System.EventHandler(this.CmdProgPath_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 682);
            this.Controls.Add(this.TxtProgPath);
            this.Controls.Add(this.LblUeberschrift);
            this.Controls.Add(this.LblEinleitungstext);
            this.Controls.Add(this.LblInstallationsreihenfolge);
            this.Controls.Add(this.LblFrameWork);
            this.Controls.Add(this.LblWindowsInstaller);
            this.Controls.Add(this.LblMSSQLServer);
            this.Controls.Add(this.LblMLInstallerMSI);
            this.Controls.Add(this.CmdInstallerMSI);
            this.Controls.Add(this.LblMLInstallationZIP);
            this.Controls.Add(this.CmdMLInstallationZip);
            this.Controls.Add(this.LblDatabaseSetup);
            this.Controls.Add(this.CmdDatabaseSetupEXE);
            this.Controls.Add(this.LblDatenbankadministrator);
            this.Controls.Add(this.LblDatenbankInitialisieren);
            this.Controls.Add(this.LblMLSoftZIP);
            this.Controls.Add(this.CmdMLSoftZIP);
            this.Controls.Add(this.LblMLSoftEXE);
            this.Controls.Add(this.CmdMLSoftEXE);
            this.Controls.Add(this.CmdEnde);
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "ML-Install";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblUeberschrift;
        private System.Windows.Forms.Label LblEinleitungstext;
        private System.Windows.Forms.Label LblInstallationsreihenfolge;
        private System.Windows.Forms.Label LblFrameWork;
        private System.Windows.Forms.Label LblWindowsInstaller;
        private System.Windows.Forms.Label LblMSSQLServer;
        private System.Windows.Forms.Label LblMLInstallerMSI;
        private System.Windows.Forms.Button CmdInstallerMSI;
        private System.Windows.Forms.Label LblMLInstallationZIP;
        private System.Windows.Forms.Button CmdMLInstallationZip;
        private System.Windows.Forms.Label LblDatabaseSetup;
        private System.Windows.Forms.Button CmdDatabaseSetupEXE;
        private System.Windows.Forms.Label LblDatenbankadministrator;
        private System.Windows.Forms.Label LblDatenbankInitialisieren;
        private System.Windows.Forms.Label LblMLSoftZIP;
        private System.Windows.Forms.Button CmdMLSoftZIP;
        private System.Windows.Forms.Label LblMLSoftEXE;
        private System.Windows.Forms.Button CmdMLSoftEXE;
        private System.Windows.Forms.Button CmdEnde;
        private System.Windows.Forms.TextBox TxtProgPath;
    }
}
