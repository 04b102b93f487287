using System;
using System.Windows.Forms;
using System.Diagnostics;
using ML_Install.Properties;

namespace ML_INSTALL {

    public partial class Form1 : Form
    {
        /// <summary>
        /// Must end with a backslash because file names are appended directly: "C:\IXROREL-SOFT\" +
        /// "IXROREL-Soft.exe" gives "C:\IXROREL-SOFT\IXROREL-Soft.exe".
        /// </summary>
        string ProgPath = "C:\\ML-SOFT\\";
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every click into the path box, takes its current text as the program directory
        /// and shows it.
        /// </summary>
        private void CmdProgPath_Click(object sender, EventArgs e)
        {
            ProgPath = TxtProgPath.Text;
            MessageBox.Show("Sie haben das Programmverzeichnis " + System.Environment.NewLine + 
                TxtProgPath.Text + System.Environment.NewLine + "gewählt" );
        }
 
        private void CmdMLInstallerMSI_Click(object sender, EventArgs e)
        {
            // explorer.exe passes the address to the program Windows associates with it, so the
            // download opens outside this form.
            Process.Start("explorer.exe", "http://support.vendor.example/Installation/ML-Installer.msi");
        }

        private void CmdInstallationZIP_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "http://support.vendor.example/Installation/ML-Installation.zip");
        }

        private void CmdDatabaseSetupEXE_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", ProgPath + "ML-DatabaseSetup.exe");
        }

        private void CmdMLSoftZIP_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "http://support.vendor.example/Installation/ML-Soft.zip");
        }

        private void CmdMLSoftexe_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", ProgPath + "ML-Soft.exe");
        }


        private void CmdEnde_Click(object sender, EventArgs e)
        {
            Close(); 
        }
    }
}
