/*
 * Lets a user enter a server name, a database name and working paths, write them into param.ini in
 * the program folder, and read them back. Form1_Load must run first. It sets the file path,
 * creates the _writeIni object that the write and read handlers share, and enables the main fields
 * only if the file already exists. Each database entry is stored under section SQL as one
 * semicolon-joined value, either "name;path" or "name;path;uncpath", and the read handler splits
 * that same layout back into the fields. The UNC buttons call ShareCollection, while PathToUNC and
 * ConvertToUNC map drive paths through mpr.dll.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
 
using System.IO;
using System.Security.AccessControl;
using Trinet.Networking;



using System.Runtime.InteropServices;
 
namespace WindowsFormsApplication1
{
    public partial class frmParamHelp : Form
    {
        // Constants that we need to call the API function
        protected const int NO_ERROR = 0;
        /// <summary>
        /// Win32 result codes that the mpr calls return. 234 means the buffer was too small, and in
        /// that case the call has set nSize to the number of bytes it needs.
        /// </summary>
        protected const int ERROR_MORE_DATA = 234;
        protected const int ERROR_NOT_CONNECTED = 2250;
        /// <summary>
        /// Level 1 asks WNetGetUniversalName for a UNIVERSAL_NAME_INFO result, which matches the
        /// struct below.
        /// </summary>
        protected const int UNIVERSAL_NAME_INFO_LEVEL = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct UNIVERSAL_NAME_INFO
        {
            // Caution: Must pass the string pointer as value.
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpUniversalName;
        }

        /// <summary>
        /// Overload used for the first, size-probing call in PathToUNC, where the struct itself
        /// serves as a small buffer.
        /// </summary>
        [DllImport("mpr.dll")]
        private static extern int WNetGetUniversalName(
            string lpLocalPath, 
            int dwInfoLevel, 
            ref UNIVERSAL_NAME_INFO lpBuffer, 
            ref int lpBufferSize);

        /// <summary>
        /// Overload that takes a raw buffer, used for the second call once the required size is
        /// known.
        /// </summary>
        [DllImport("mpr", CharSet = CharSet.Auto)]
        protected static extern int WNetGetUniversalName(
        string lpLocalPath, 
        int dwInfoLevel, 
        IntPtr lpBuffer, 
        ref int lpBufferSize);

        /// <summary>
        /// Fills remoteName with the network name that a local drive such as "Z:" is mapped to;
        /// remoteSize passes in the buffer capacity.
        /// </summary>
        [DllImport("mpr.dll", CharSet = CharSet.Auto)]
        private static extern int WNetGetConnection(
            string localName, 
            StringBuilder remoteName,
            ref int remoteSize);
 
        #region Small Util Functions
        /// <summary>
        /// Uses a two-call pattern. The first call with the bare struct reports ERROR_MORE_DATA
        /// along with the size needed for the struct plus its strings. The second call then fills a
        /// buffer of that size. An unmapped drive or any other error gives an empty string.
        /// </summary>
        public string PathToUNC(string sPath)
        {
            UNIVERSAL_NAME_INFO uni = new UNIVERSAL_NAME_INFO();

            // The starting size covers only the struct, which is too small for the string data, so
            // the first call can report the size it actually needs.
            int nSize = Marshal.SizeOf(uni);
            int nReturn = 0;

            // First, get the required size in bytes for the buffer
            nReturn = WNetGetUniversalName(sPath, UNIVERSAL_NAME_INFO_LEVEL, ref uni, ref nSize);

            if (ERROR_MORE_DATA == nReturn)
            {
                // We now have the size that's required to hold the struct and the associated strings
                // so allocate some space
                IntPtr pMem = Marshal.AllocHGlobal(nSize);

                // PtrToStructure copies the string into uni inside the try, so the name is still
                // there after the finally frees pMem.
                try
                {
                    // Get the actual data this time
                    nReturn = WNetGetUniversalName(sPath, UNIVERSAL_NAME_INFO_LEVEL, pMem, ref nSize);
                    if (NO_ERROR == nReturn)
                    {
                        // We should have all the data in the buffer (which was allocated in HGlobal memory area) 
                        // so marshal it into our struct
                        uni = (UNIVERSAL_NAME_INFO)Marshal.PtrToStructure(pMem, typeof(UNIVERSAL_NAME_INFO));
                    }
                }
                finally
                {
                    // Free the memory we allocated
                    Marshal.FreeHGlobal(pMem);
                }
            }

            // If the first call already succeeded, nReturn is NO_ERROR and uni already holds the
            // name.
            switch (nReturn)
            {
                case NO_ERROR:
                    // Everything is okay and we can extract the UNC name
                    return uni.lpUniversalName;

                case ERROR_NOT_CONNECTED:
                    // This means that the drive isn't redirected, so report it and return an empty string
                    Console.WriteLine("Share not connected");
                    return string.Empty;

                default:
                    // We have a different error so return empty string
                    return string.Empty;
            }
        }

        /// <summary>
        /// Replaces the drive letter of a local path with the share that drive is mapped to.
        /// Example: "Z:\kasse\psql" with Z: mapped to "\\srv\daten" gives "\\srv\daten\kasse\psql".
        /// A path on a drive that is not mapped comes back unchanged apart from trimming. Blank
        /// input, a path that is neither an existing directory nor an existing file, and any
        /// exception all return "".
        /// </summary>
        public static string ConvertToUNC(string sPath)
        {
            string shareRoot;
            if (sPath.Trim().Length == 0) return "";
            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(sPath);
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(sPath);

				
            try
            {
								
                if (dirInfo.Exists || fileInfo.Exists)
                {
                    // Any exception thrown while reading the access rules is swallowed by the
                    // catch below, and the method then returns "".
                    new System.Security.AccessControl.DirectorySecurity(sPath, System.Security.AccessControl.AccessControlSections.Access);
                    StringBuilder remoteName = new StringBuilder(500);
                    int remoteSize = remoteName.Capacity;
                    // Assumes a drive-letter path: the first two characters, for example "Z:",
                    // name the drive, and everything from index 2 on is appended to the share
                    // root.
                    string drive = sPath.Substring(0, 2);
 
                    // The return code is ignored. If nothing is written into remoteName, shareRoot
                    // stays empty and the trimmed input path is returned.
                    WNetGetConnection(drive, remoteName, ref remoteSize);
                    shareRoot = remoteName.ToString();
                    if (shareRoot.Length > 0)
                    {
						   return (shareRoot + sPath.Substring(2)).Trim();
						   
                    }
                    else
                    {
                        return sPath.Trim();
                    }
                }
                else
                {
                    // After this message the method falls through and returns "".
                    MessageBox.Show("Der angegebene Pfad ist nicht existent oder es bestehen keine Zugriffsrechte.", 
                        DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " - Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception) { };
 
            return "";
        }
        #endregion

        /// <summary>
        /// Holds a relative name until Form1_Load replaces it with the full path in the startup
        /// folder; button3 opens whatever path it holds.
        /// </summary>
        string paramFile="param.ini";
		
		
        private bool _paramFileOK = false;
        /// <summary>
        /// Created in Form1_Load and shared by the write and read handlers. If Load throws before
        /// this assignment, it stays null and calls on it throw.
        /// </summary>
        private clsIniFile _writeIni = null;
 

        public frmParamHelp()
        {
            InitializeComponent();
        }
 

        /// <summary>
        /// Resolves param.ini in the startup folder and creates the INI wrapper even when the file
        /// is missing. If the file exists, it pre-fills defaults (database "X3000", this machine's
        /// host name, and the startup folder plus "\psql") and enables the main fields. If not,
        /// those fields and the write button are disabled. The read button and the optional groups
        /// are left as they are in both cases.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                paramFile = Application.StartupPath + "\\param.ini";
                _writeIni = new clsIniFile(paramFile);
                if (File.Exists(paramFile))
                {
                    label1.Text = "Param.ini ist im Arbeitsverzeichnis vorhanden";
                    txtDatenbank.Text = "X3000";
                    txtComputername.Text = Dns.GetHostName();
                    txtPfad.Text = Application.StartupPath + @"\psql";
                    _paramFileOK = true;
                    //Controls aktivieren
                    txtComputername.Enabled = true;
                    txtPfad.Enabled = true;
                    txtUncPfad.Enabled = true;
                    btnGetUnc.Enabled = true;
                    txtDatenbank.Enabled = true;
                    btnWriteParam.Enabled = true;


                }
                else
                {
                    label1.Text = "Param.ini ist noch nicht vorhanden! Bitte kontrollieren!";
                    //Controls deaktivieren
                    txtComputername.Enabled = false;
                    txtPfad.Enabled = false;
                    txtUncPfad.Enabled = false;
                    btnGetUnc.Enabled = false;
                    txtDatenbank.Enabled = false;
                    btnWriteParam.Enabled = false;

                }


            }

            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Programmstart: " + ex.Message);
            }
        }

       

        private void btnGetUnc_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path is skipped, so the UNC box keeps its current value.
                if (!string.IsNullOrEmpty(txtPfad.Text))
                {
                    txtUncPfad.Text = ShareCollection.PathToUnc(txtPfad.Text);
                } 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Umwandeln! " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the server name and database values under section SQL. The main value is
        /// "name;path", with ";uncpath" appended only when a UNC path is filled in, for example
        /// "X3000;C:\kasse\psql;\\srv\kasse\psql". The article key (SQLDATENBANKAR) and supplier
        /// key (SQLDATENBANKLI) are written only while their checkbox is ticked. An unticked box
        /// leaves the existing key in the file untouched.
        /// </summary>
        private void btnWriteParam_Click(object sender, EventArgs e)
        {
            try
            {
 
                //computername setzen
                _writeIni.WriteIniValue("SQL", "SQLSERVER", txtComputername.Text);

                //SQLDATENBANK
                if (!string.IsNullOrEmpty(txtUncPfad.Text))
                {
                    _writeIni.WriteIniValue("SQL", "SQLDATENBANK", txtDatenbank.Text + ";" + txtPfad.Text + ";" + txtUncPfad.Text);
                }
                else
                {
                    _writeIni.WriteIniValue("SQL", "SQLDATENBANK", txtDatenbank.Text + ";" + txtPfad.Text);
                }

                //Artikelpfad
                if (chkArtikel.Checked == true)
                {
                    if (!string.IsNullOrEmpty(txtDatenbankAr.Text))
                    {
                        if (!string.IsNullOrEmpty(txtArtikelUncPfad.Text))
                        {
                            _writeIni.WriteIniValue("SQL", "SQLDATENBANKAR", txtDatenbankAr.Text + ";" + txtArPfad.Text + ";" + txtArtikelUncPfad.Text);
                        }
                        else
                        {
                            _writeIni.WriteIniValue("SQL", "SQLDATENBANKAR", txtDatenbankAr.Text + ";" + txtArPfad.Text);
                        }
                    }
                    else
                    {
                        // A ticked box with an empty database name writes null instead of a value,
                        // and the path fields are ignored.
                        _writeIni.WriteIniValue("SQL", "SQLDATENBANKAR", null);
                    }
                    
                }

                //Lieferantenpath
                if (chkLieferanten.Checked == true)
                {
                    if (!string.IsNullOrEmpty(txtLiefDatenbank.Text))
                    {
                        if (!string.IsNullOrEmpty(txtLiefUncPfad.Text))
                        {
                            _writeIni.WriteIniValue("SQL", "SQLDATENBANKLI", txtLiefDatenbank.Text + ";" + txtLiefPfad.Text + ";" + txtLiefUncPfad.Text);
                        }
                        else
                        {
                            _writeIni.WriteIniValue("SQL", "SQLDATENBANKLI", txtLiefDatenbank.Text + ";" + txtLiefPfad.Text);
                        }
                    }
                    else
                    {
                        _writeIni.WriteIniValue("SQL", "SQLDATENBANKLI", null);
                    }
                    
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Schreiben in Param.ini! " + ex.Message);
            }
             
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Does the reverse of btnWriteParam_Click, filling the fields from the file. Both
        /// SQLSERVER and SQLDATENBANK must be non-empty; otherwise it shows a message and changes
        /// nothing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //Param.ini Werte in die Felder schreiben
            string SQLServer = _writeIni.IniReadValue("SQL", "SQLSERVER");
            string SQLDatenbank = _writeIni.IniReadValue("SQL", "SQLDATENBANK");
            string[] result;
            if (string.IsNullOrEmpty(SQLServer) || string.IsNullOrEmpty(SQLDatenbank))
            {
                MessageBox.Show("Keine Werte vorhanden oder Werte fehlen!");
                return;
            }
            

            txtComputername.Text=SQLServer;

            // "X3000;C:\kasse\psql" splits into two parts and leaves the UNC box unchanged. A
            // third part fills the UNC box, but four or more parts leave it unchanged. Split
            // always returns at least one element, so the outer length check always passes.
            result = SQLDatenbank.Split(';');
            if (result.Length > 0)
            {
                txtDatenbank.Text = result[0].Trim();
                if (result.Length > 1)
                {
                    txtPfad.Text = result[1].Trim();
                }

                if (result.Length == 3)
                {
                    txtUncPfad.Text = result[2].Trim();
                }

            }
            SQLDatenbank = _writeIni.IniReadValue("SQL", "SQLDATENBANKAR");
            // The article fields are filled only when the value has at least two parts; a bare
            // name without ';' or an empty value leaves them as they were. The checkbox is not
            // ticked here, so the filled fields stay hidden until the user ticks it.
            result = SQLDatenbank.Split(';');
            if (result.Length > 0)
            {
                if (result.Length > 1)
                {
                    txtDatenbankAr.Text = result[0].Trim();
                    txtArPfad.Text = result[1].Trim();

                    if (result.Length == 3)
                    {
                        txtArtikelUncPfad.Text = result[2].Trim();
                    }
                }

            }

            // Parses the supplier value the same way as the article value.
            SQLDatenbank = _writeIni.IniReadValue("SQL", "SQLDATENBANKLI");
            result = SQLDatenbank.Split(';');
            if (result.Length > 0)
            {
                if (result.Length > 1)
                {
                    txtLiefDatenbank.Text = result[0].Trim();
                    txtLiefPfad.Text = result[1].Trim();

                    if (result.Length == 3)
                    {
                        txtLiefUncPfad.Text = result[2].Trim();
                    }
                }

            }
        }

        /// <summary>
        /// Opens the folder picker at the program folder. Only OK overwrites the path; Cancel keeps
        /// the old one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //Pfad auswählen
            folderBrowserDialog1.SelectedPath = Application.StartupPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPfad.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Changes only the visibility of the article group. btnWriteParam_Click checks the
        /// checkbox itself, so values in a hidden group are kept in the boxes but not written.
        /// </summary>
        private void chkArtikel_CheckedChanged(object sender, EventArgs e)
        {
            //Artikelpfadeinstellungen
            lblArNormal.Visible = chkArtikel.Checked;
            lblArtikelUnc.Visible = chkArtikel.Checked;
            txtArPfad.Visible = chkArtikel.Checked;
            txtArtikelUncPfad.Visible = chkArtikel.Checked;
            lblDatenbankAR.Visible = chkArtikel.Checked;
            txtDatenbankAr.Visible = chkArtikel.Checked;
            btnGetArPfad.Visible = chkArtikel.Checked;
            btnGetArUncPfad.Visible = chkArtikel.Checked;

            

        }

        /// <summary>
        /// Uses the same picker flow as button1_Click, for the article path.
        /// </summary>
        private void btnGetArPfad_Click(object sender, EventArgs e)
        {
            //Pfad auswählen
            folderBrowserDialog1.SelectedPath = Application.StartupPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtArPfad.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same as btnGetUnc_Click, but for the article path.
        /// </summary>
        private void btnGetArUncPfad_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtArPfad.Text))
                {
                    txtArtikelUncPfad.Text = ShareCollection.PathToUnc(txtArPfad.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Umwandeln! " + ex.Message);
            }
        }

        /// <summary>
        /// Same as chkArtikel_CheckedChanged, but for the supplier group.
        /// </summary>
        private void chkLieferanten_CheckedChanged(object sender, EventArgs e)
        {
            //Lieferanteneinstellungen
            lbllief1.Visible = chkLieferanten.Checked;
            lbllief2.Visible = chkLieferanten.Checked;
            lbllief3.Visible = chkLieferanten.Checked;
            txtLiefDatenbank.Visible = chkLieferanten.Checked;
            txtLiefPfad.Visible = chkLieferanten.Checked;
            txtLiefUncPfad.Visible = chkLieferanten.Checked;
            btnGetLiefPfad.Visible = chkLieferanten.Checked;
            btnGetLiefuncPfad.Visible = chkLieferanten.Checked;
        }

        /// <summary>
        /// Uses the same picker flow as button1_Click, for the supplier path.
        /// </summary>
        private void btnGetLiefPfad_Click(object sender, EventArgs e)
        {
            //Pfad auswählen
            folderBrowserDialog1.SelectedPath = Application.StartupPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtLiefPfad.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Same as btnGetUnc_Click, but for the supplier path.
        /// </summary>
        private void btnGetLiefuncPfad_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtLiefPfad.Text))
                {
                    txtLiefUncPfad.Text = ShareCollection.PathToUnc(txtLiefPfad.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Umwandeln! " + ex.Message);
            }
        }

        /// <summary>
        /// Starts Notepad on the path held in paramFile, which is the full startup-folder path once
        /// Form1_Load has run.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo();
            start.FileName = "notepad";
            // In quotes: Mono splits the arguments as a shell does and would drop the backslash before param.ini.
            start.Arguments = "\"" + paramFile + "\"";
            System.Diagnostics.Process.Start(start);
        }
    }
}
