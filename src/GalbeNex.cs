/*
 * Starts a Windows Forms host that runs a fixed sequence of login, licence, update and
 * database-update steps through CalveLorM.Program.Run, then hands control to the main module.
 * WindowsFormsApplication passes the first two command-line values to a frmStarter before starting
 * the framework loop. frmStarter's constructor does all the work itself and ends the process with
 * Environment.Exit when a step fails or the main module returns. Inside frmStarter, LogowanieHide
 * is the shared switch: when true, every message, wait and exception window is skipped and only
 * the log is written. Update archives listed by CalveLorLib.DLL.Pliki are unpacked into the
 * working directory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

public class WindowsFormsApplication : WindowsFormsApplicationBase
{
    /// <summary>
    /// Requires at least two command-line arguments, because indexing CommandLineArgs past its
    /// count throws. The form must be a frmStarter or the casts throw InvalidCastException. A first
    /// argument of "0" hides the windows; any other value shows them.
    /// </summary>
    public virtual void Run(Form mainForm)
    {
        MainForm = mainForm;
        string synchroMod =  this.CommandLineArgs[0];
        ((CalveLor.frmStarter)mainForm).LogowanieHide = synchroMod=="0";

        string synchroType = this.CommandLineArgs[1];
        ((CalveLor.frmStarter)mainForm).SynchroType = synchroType;


        MessageBox.Show(synchroMod);
        MessageBox.Show(synchroType);

        // Overload resolution picks the private ReadOnlyCollection overload, so this call does not
        // recurse into this method.
        Run(this.CommandLineArgs);
    }
    /// <summary>
    /// Copies the arguments into an array, because base.Run takes string[]; the typed ToArray keeps
    /// their order.
    /// </summary>
    private void Run(ReadOnlyCollection<string> commandLineArgs)
    {
        // Convert ReadOnlyCollection<string> into string[]
        ArrayList args = new ArrayList(commandLineArgs);
        string[] commandLineArgsList = (string[])args.ToArray(typeof(string));
        base.Run(commandLineArgsList);
    }
}


namespace CalveLor
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Windows.Forms;
    using ICSharpCode.SharpZipLib.Zip;

    using CalveLor.App.Parametry;    


    /// <summary>
    /// Kept invisible through Visible false, zero opacity and minimized state. Its constructor runs
    /// the whole startup and exits the process, so the form mainly carries the exception handlers,
    /// owns the wait window and holds the session setup.
    /// </summary>
    public class frmStarter : CalveLor.Wzorce.frmWzor
    {
        private SplitContainer sppnl;
        private Button btnRelacje;
        private Button btnUsers;
        private PictureBox picLogo;
        private Button btnMaterialy;
        private Button button1;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox tstxtLogin;
        private Button btnKontrahenci;
        private Panel pnlLogo;
        private PictureBox pictureBox1;
        private Panel panel1;
        private Timer timeSynchro;
        private int AppID { get; set; }

        /// <summary>
        /// Source of the values that KonfiguracjaUstaw copies into Sesja.Uzytkownik.
        /// </summary>
        private Uzytkownik UzytkownikZalogowany = new Uzytkownik();

        /// <summary>
        /// When true, the form suppresses every dialog it would show; failures are then visible
        /// only in the log.
        /// </summary>
        public bool LogowanieHide = false;

        /// <summary>
        /// Set from the second argument and written into each exception log line.
        /// </summary>
        public string SynchroType = "";
        /// <summary>
        /// Holds timeSynchro so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The steps run in a fixed order, and each failure exits at once. The order is: login,
        /// then InitializeComponent, then the licence check, then Sprawdz, then the database
        /// update, then the main module.
        /// </summary>
        public frmStarter(string[] args)
        {
            this.Visible = false;

            CalveLorLib.DLL.LogSave("Glowna", "frmStarter", "info");

            // Later settings override earlier ones. For example, if TH is "0" and args is ["1"],
            // LogowanieHide ends false. If args[1] is "NEXO_Aktual", it ends true regardless.
            string LogowanieHI = CalveLor.App.ParametryXML.ParametrZwroc("TH",false);
            if (LogowanieHI != "") {
                if (LogowanieHI == "0") {
                    LogowanieHide = true;
                }
            }


            if (args.Count() > 0)
            {             
                string SynchroMod = args[0];

                if (SynchroMod == "0")
                    LogowanieHide =  true;
                else
                    LogowanieHide =  false;
            }

            if (args.Count() > 1)
            {
                SynchroType = args[1];

                // This mode runs only the NEXO step and exits before any handler is registered or
                // the login step runs.
                if (SynchroType == "NEXO_Aktual") {
                    LogowanieHide = true;
                    NexoSprawdz();
                    Environment.Exit(0);
                }
            }

            // The handlers are registered before login, so exceptions thrown during the remaining
            // startup reach them.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

          

            // Login runs before InitializeComponent, so no control of this form exists yet while
            // it runs.
            if (!Logowanie(args)) Environment.Exit(0);

            InitializeComponent();

  
            // Every failure branch follows the same pattern: a dialog unless hidden, a log line,
            // then exit with code 0.
            if (!LicencjaSPrawdz())
            {
                if (!LogowanieHide) CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna.FormOknooKomunikat.Komunikat("Brak licencji!!");
                CalveLorLib.DLL.LogSave("Glowna", "Licencja", "Brak licencji!!");
                Environment.Exit(0);
            }

            if (!Sprawdz()) {
                if (!LogowanieHide) CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna.FormOknooKomunikat.Komunikat("Problem z potwierdzeniem licencji lub z pobraniem aktualizacji!!");
                CalveLorLib.DLL.LogSave("Glowna", "Logowanie", "Problem z potwierdzeniem licencji lub z pobraniem aktualizacji!!");
                Environment.Exit(0);
            }

            if (!AktualizacjaUruchom())
            {
                if (!LogowanieHide) CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna.FormOknooKomunikat.Komunikat("Problem z aktualizacją bazodanową!!");
                CalveLorLib.DLL.LogSave("Glowna", "Logowanie", "Problem z aktualizacją bazodanową!!");
                Environment.Exit(0);
            }

         

            // CalvelorRun blocks until the main module returns, and the process then exits
            // whatever the result.
            this.Visible = false;
            CalvelorRun(args);
            Environment.Exit(0);
        }

        /// <summary>
        /// Every CalveLorM.Program.Run wrapper turns an exception into false. For CalvelorRun and
        /// NexoSprawdz the result is discarded.
        /// </summary>
        void CalvelorRun(dynamic args)
        {
            bool blekod=false;
            try
            {
                blekod = CalveLorM.Program.Run("D30092CD-C776-4581-9ED2-6AEC746D1296", args);
            }
            catch (System.Exception ex)
            {
                blekod = false;
            }
        }

        void NexoSprawdz()
        {
            bool blekod=false;
            try
            {
                blekod = CalveLorM.Program.Run("XAC130A4-A38B-47FC-9961-05DE47A6B598",null);
            }
            catch (System.Exception ex)
            {
                blekod = false;
            }
            // The caller exits the process right after this returns.
            this.Close();
        }

        bool AktualizacjaUruchom()
        {
            bool rr=false;
            try
            {
                rr = CalveLorM.Program.Run("68559329-865C-4E3C-A92A-C544E77C1040",null);

            }
            catch (System.Exception ex)
            {
                rr = false;
            }
            return rr;
        }

        bool LicencjaSPrawdz()
        {
            bool rr = false;
            try
            {
                rr = CalveLorM.Program.Run("A44EDC61-4915-4BE7-B9DB-D342168A81CC", null);

            }
            catch (System.Exception ex)
            {
                rr = false;
            }
            return rr;
        }

        /// <summary>
        /// Needs InitializeComponent to have run first, because tstxtLogin is created there.
        /// </summary>
        protected  void KonfiguracjaUstaw()
        {
            Sesja.Uzytkownik.ID = UzytkownikZalogowany.ID;
            Sesja.Uzytkownik.Nazwa = UzytkownikZalogowany.Nazwa;          
            Sesja.Uzytkownik.UprawnieniaID = UzytkownikZalogowany.UprawnieniaID;
            Sesja.Uzytkownik.Email = UzytkownikZalogowany.Email;

            tstxtLogin.Text = Sesja.Uzytkownik.Nazwa;
        }

        /// <summary>
        /// Shows the exception window unless windows are hidden, then logs the inner exception,
        /// message and source.
        /// </summary>
        void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                if (!LogowanieHide)
                {
                    var frm = new CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna.FormOknoWyjatek();
                    frm.Wyjatek = e;
                    frm.ShowDialog();
                }

                CalveLorLib.DLL.LogSave("Glowna", "Application_ThreadException", "SynchroType:"+ SynchroType +" Inner" + e.Exception.InnerException+ " mess: "+ e.Exception.Message + " Source:"+ e.Exception.Source);
            }
            catch (Exception ex)
            {
                CalveLorLib.DLL.LogSave("Glowna", "Application_ThreadException", "SynchroType:" + SynchroType + "Inner" + ex.InnerException + " mess: " + ex.Message + " Source:" + ex.Source);
                // Only the message survives the rethrow; the original exception type and stack
                // trace are not carried over.
                throw new Exception(ex.Message);
            }
        }

        void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                if (!LogowanieHide)
                {
                    var frm = new CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna.FormOknoWyjatek();
                    frm.WyjatekUnh = e;
                    frm.ShowDialog();
                }

                // If ExceptionObject is not an Exception, the as-casts give null and the member
                // access throws, so control moves to the catch block.
                CalveLorLib.DLL.LogSave("Glowna", "Application_ThreadException", "SynchroType:" + SynchroType + " Inner:" + (e.ExceptionObject as Exception).InnerException + " mess: " + (e.ExceptionObject as Exception).Message + " Source:" + (e.ExceptionObject as Exception).Source);



            }
            catch (Exception ex)
            {
                CalveLorLib.DLL.LogSave("Glowna", "Application_UnhandledException", "SynchroType:" + SynchroType + " Mess: " + ex.Message);
                throw new Exception(ex.Message);
            }
        }

        bool Logowanie(dynamic args)
        {
            bool blekod=false;

            try
            {
                blekod = CalveLorM.Program.Run("92AEDA56-C8CE-4E07-8B98-847EF4352AA1", args);
            }
            catch (Exception)
            {
                blekod = false;
            }

            return blekod;
        }

        bool AktualInfo()
        {
            bool blekod=false;
            try
            {
                blekod = CalveLorM.Program.Run("7D190BE7-4FCF-450F-87E3-21785C9ECA94", null);
            }
            catch (System.Exception ex)
            {
                blekod = false;
            }

            return blekod;
        }

        private void frmStarter_Load(object sender, EventArgs e)
        {
           
            Visible = false;

        }

        /// <summary>
        /// Returns true whenever it returns. An exception from any step still runs the finally
        /// block to close the wait window, then propagates out of the constructor.
        /// </summary>
        bool Sprawdz()
        {
            bool licencjaok = false;
            // Stays null when windows are hidden; the Komunikat call below is guarded by the same
            // flag, so it never runs on null.
            CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna.FormOknoOczekiwania frmOk = null;
            try
            {

                if (!LogowanieHide)
                {
                    frmOk = new CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna.FormOknoOczekiwania();
                    frmOk.Start(this, "Uruchamianie...");
                }


                //---------------------------------------------------

                string parLicencja = CalveLor.App.ParametryXML.ParametrZwroc("SGT_Licencja", false);
                string parAnszmie = CalveLor.App.ParametryXML.ParametrZwroc("QEN", false);
                string licence = "";
                licence = CalveLorLib.DLL.GetInfo(parLicencja, parAnszmie);
                // Stores CalveLorLib.DLL.C after GetInfo has run, so the value written is the one
                // GetInfo left behind.
                CalveLor.App.ParametryXML.ParametrZapisz("C", CalveLorLib.DLL.C, false);
               
              
                // A null or empty licence skips all unpacking and AktualInfo, but the method still
                // returns true.
                if((licence!=null)&&(licence!="")) {

                     //**********aktualizacja ****************
                    if (!LogowanieHide) frmOk.Komunikat("Aktualizowanie"); ;

                    // Each name in Pliki gets ".zip" appended and is looked up relative to the
                    // working directory. AktualInfo's result is ignored.
                    foreach (string s in CalveLorLib.DLL.Pliki)
                    {
                        string nazwapliku = s + ".zip";
                        AktualizacjaRozpakuj(nazwapliku, licence);
                    }

                    AktualInfo();
                }

                licencjaok = true;
            }
            finally
            {
                if(frmOk!=null) frmOk.Stop();
            }
            return licencjaok;

        }

        bool Sprawdz2() {
            bool blekod = false;
            try {
                blekod = CalveLorM.Program.Run("1C45F768-B185-417F-BC0C-AA720A68542C", null);
            }catch (Exception ex){
                blekod = false;
            }
            return blekod;
        }

        /// <summary>
        /// Each archive is unpacked over the working directory and then deleted. Afterwards QEN is
        /// set to the licence. Any exception is logged and swallowed, which also leaves QEN
        /// unwritten.
        /// </summary>
        void AktualizacjaRozpakuj(string nazwapliku, string licence)
        {
            try
            {

                if (File.Exists(nazwapliku))
                {
                    string katalogBazowy = Path.GetFullPath(".");
                    // The trailing separator keeps the prefix test exact. Without it, the base
                    // "C:\app" would also match "C:\app2\x.dll".
                    if (!katalogBazowy.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        katalogBazowy += Path.DirectorySeparatorChar;
                    }

                    using (ZipInputStream s = new ZipInputStream(File.OpenRead(nazwapliku)))
                    {
                        ZipEntry theEntry;
                        while ((theEntry = s.GetNextEntry()) != null)
                        {

                            Console.WriteLine(theEntry.Name);

                            // Entries that resolve outside the base are skipped. For example, with
                            // base "C:\app\", the entry "sub\a.dll" becomes "C:\app\sub\a.dll" and
                            // is kept, while "..\x.dll" becomes "C:\x.dll" and is logged and
                            // skipped.
                            string sciezkaDocelowa = Path.GetFullPath(Path.Combine(katalogBazowy, theEntry.Name));
                            if (!sciezkaDocelowa.StartsWith(katalogBazowy, StringComparison.OrdinalIgnoreCase))
                            {
                                CalveLorLib.DLL.LogSave("Glowna", "Aktualizacja rozp", "Pominieto wpis: " + theEntry.Name);
                                continue;
                            }

                            string directoryName = Path.GetDirectoryName(theEntry.Name);
                            string fileName = Path.GetFileName(theEntry.Name);

                            // create directory
                            if (directoryName.Length > 0)
                            {
                                // Creates the folder of the resolved target path, so nested
                                // entries can be written even if the archive has no separate
                                // directory entry.
                                Directory.CreateDirectory(Path.GetDirectoryName(sciezkaDocelowa));
                            }

                            // Directory entries have an empty file name and produce no file.
                            if (fileName != String.Empty)
                            {

                               
                                // File.Create overwrites an existing file at the target path.
                                using (FileStream streamWriter = File.Create(sciezkaDocelowa))
                                {

                                    int size = 2048;
                                    byte[] data = new byte[size];
                                    while (true)
                                    {
                                        // ZipInputStream.Read returns 0 at the end of the current
                                        // entry, which ends this loop for one entry only.
                                        size = s.Read(data, 0, data.Length);
                                        if (size > 0)
                                        {
                                            streamWriter.Write(data, 0, size);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The archive is deleted only after every entry has been processed; an
                    // exception during extraction leaves it in place.
                    if (File.Exists(nazwapliku))
                    {
                        File.Delete(nazwapliku);
                    }
                }

                // Runs even when the archive does not exist, so QEN is updated for each name in
                // Pliki.
                CalveLor.App.ParametryXML.ParametrZapisz("QEN", licence,false);


            }
            catch (Exception ex)
            {
                CalveLorLib.DLL.LogSave("Glowna", "Aktualizacja rozp", ex.Message);
            }

        }
        

        private void frmStarter_FormClosing(object sender, FormClosingEventArgs e)
        {
          
            // Logs shutdown whenever the form is closing, including the Close call from
            // NexoSprawdz.
            CalveLorLib.DLL.LogSave("Glowna", "Aplikacjia jest zamykana", "KONIEC");
        }

        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent runs, and the login or NEXO paths exit
            // before that.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    
        /// <summary>
        /// The menu split panel starts hidden and disabled. The form itself has zero opacity and is
        /// minimized, so nothing shows even after layout. timeSynchro's interval is 30000 ms, which
        /// is 30 seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sppnl = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMaterialy = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.btnUsers = new System.Windows.Forms.Button();
            this.btnKontrahenci = new System.Windows.Forms.Button();
            this.btnRelacje = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtLogin = new System.Windows.Forms.ToolStripTextBox();
            this.timeSynchro = new System.Windows.Forms.Timer(this.components);
            this.pnlLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sppnl)).BeginInit();
            this.sppnl.Panel1.SuspendLayout();
            this.sppnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(586, 289);
            this.panel1.TabIndex = 4;
            // 
            // pnlLogo
            // 
            this.pnlLogo.Controls.Add(this.pictureBox1);
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLogo.Location = new System.Drawing.Point(0, 289);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(586, 49);
            this.pnlLogo.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::CalveLor.Properties.Resources.van;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(586, 49);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // sppnl
            // 
            this.sppnl.Location = new System.Drawing.Point(123, 65);
            this.sppnl.Name = "sppnl";
            // 
            // sppnl.Panel1
            // 
            this.sppnl.Panel1.Controls.Add(this.button1);
            this.sppnl.Panel1.Controls.Add(this.btnMaterialy);
            this.sppnl.Panel1.Controls.Add(this.picLogo);
            this.sppnl.Panel1.Controls.Add(this.btnUsers);
            this.sppnl.Panel1.Controls.Add(this.btnKontrahenci);
            this.sppnl.Panel1.Controls.Add(this.btnRelacje);
            this.sppnl.Panel1.Enabled = false;
            this.sppnl.Size = new System.Drawing.Size(586, 314);
            this.sppnl.SplitterDistance = 105;
            this.sppnl.TabIndex = 1;
            this.sppnl.Visible = false;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.Location = new System.Drawing.Point(0, 224);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 56);
            this.button1.TabIndex = 6;
            this.button1.Text = "Wycena operacji";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnMaterialy
            // 
            this.btnMaterialy.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMaterialy.Location = new System.Drawing.Point(0, 168);
            this.btnMaterialy.Name = "btnMaterialy";
            this.btnMaterialy.Size = new System.Drawing.Size(105, 56);
            this.btnMaterialy.TabIndex = 5;
            this.btnMaterialy.Text = "Materiały";
            this.btnMaterialy.UseVisualStyleBackColor = true;
            // 
            // picLogo
            // 
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picLogo.Image = global::CalveLor.Properties.Resources.van;
            this.picLogo.Location = new System.Drawing.Point(0, 257);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(105, 57);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 4;
            this.picLogo.TabStop = false;
            // 
            // btnUsers
            // 
            this.btnUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUsers.Location = new System.Drawing.Point(0, 112);
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.Size = new System.Drawing.Size(105, 56);
            this.btnUsers.TabIndex = 3;
            this.btnUsers.Text = "Użytkownicy";
            this.btnUsers.UseVisualStyleBackColor = true;
            // 
            // btnKontrahenci
            // 
            this.btnKontrahenci.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKontrahenci.Location = new System.Drawing.Point(0, 56);
            this.btnKontrahenci.Name = "btnKontrahenci";
            this.btnKontrahenci.Size = new System.Drawing.Size(105, 56);
            this.btnKontrahenci.TabIndex = 2;
            this.btnKontrahenci.Text = "Kontrahenci";
            this.btnKontrahenci.UseVisualStyleBackColor = true;
            // 
            // btnRelacje
            // 
            this.btnRelacje.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRelacje.Location = new System.Drawing.Point(0, 0);
            this.btnRelacje.Name = "btnRelacje";
            this.btnRelacje.Size = new System.Drawing.Size(105, 56);
            this.btnRelacje.TabIndex = 0;
            this.btnRelacje.Text = "Relacje";
            this.btnRelacje.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tstxtLogin});
            this.toolStrip1.Location = new System.Drawing.Point(0, 338);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(586, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "Login:";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(40, 22);
            this.toolStripLabel1.Text = "Login:";
            // 
            // tstxtLogin
            // 
            this.tstxtLogin.Name = "tstxtLogin";
            this.tstxtLogin.Size = new System.Drawing.Size(100, 25);
            // 
            // timeSynchro
            // 
            this.timeSynchro.Interval = 30000;
            // 
            // frmStarter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 363);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlLogo);
            this.Controls.Add(this.sppnl);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmStarter";
            this.Opacity = 0D;
            this.ShowInTaskbar = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CalveLor - Dodatki do Subiekta";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStarter_FormClosing);
            this.Load += new System.EventHandler(this.frmStarter_Load);
            this.pnlLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.sppnl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sppnl)).EndInit();
            this.sppnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
