/*
 * Checks an XML feed for a newer program version, downloads the packaged installer, verifies its
 * MD5 and launches the MSI inside it. The Check for updates button starts a worker thread that
 * reads the feed's version, installer URL, description and hash into fields. It sends label text
 * and button visibility back to the UI thread with Invoke and BeginInvoke. Download update fetches
 * the package with WebClient into the common program folder; on completion the hash is checked, an
 * alert, a prompt and a tray menu are offered, and accepting unzips the package, runs its MSI and
 * exits the application. _installerPath, fileToDownload and md5Hash are shared by these steps, so
 * the feed must be parsed before downloading or installing, and closing the form signals the
 * worker and waits for it through two ManualResetEvents.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using AldaVio.Interfaces;
using AldaVio.Properties;
using AldaVio.Translation;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraLayout;
using FolderZipper;
using System.Xml;
using System.Security.Cryptography;

namespace AldaVio
{
    public class frmCheckForUpdates : XtraForm
    {
        /// <summary>
        /// Created in the constructor so TrayIconVisible has an instance before any download;
        /// CreateTrayIcon replaces it with the icon that carries the install menu.
        /// </summary>
        internal NotifyIcon TrayIcon;
        private Workspace ws;
        /// <summary>
        /// Worker running DownloadThread; StopThread waits on it when the form closes.
        /// </summary>
        private Thread _checkUpdatesThread;
        /// <summary>
        /// Installer URL from the feed's file_url element; empty until a feed with that element is
        /// parsed.
        /// </summary>
        private string _installerPath;
        private string _description;
        /// <summary>
        /// Set by ParseUpdateFeed when the feed version is newer; the Load handler reads it to
        /// start a check without a click.
        /// </summary>
        private bool _newVer;
        /// <summary>
        /// Exception message from a failed feed read, shown by DownloadThread in place of the
        /// up-to-date text.
        /// </summary>
        private string _message;
        /// <summary>
        /// Local path of the package in the common program folder, named after the last segment of
        /// the URL path.
        /// </summary>
        private string fileToDownload;
        private Thread _downloadThread;
        private Stream out_file, stream;
        private HttpWebRequest myReq;
        private HttpWebResponse myresp;
        /// <summary>
        /// Percentage from BytesDownloaded; static, so every instance of the form shares it.
        /// </summary>
        private static int progressNumber;
        /// <summary>
        /// Expected Base64 MD5 digest from the feed's Md5 element, compared by VerifyFileMd5.
        /// </summary>
        string md5Hash;
        bool downloaded;
        /// <summary>
        /// Stop handshake: the first asks the worker to stop, the second is set once the worker
        /// obeys.
        /// </summary>
        private ManualResetEvent mreStopThread, mreThreadStopped;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnRemindLater;
        private SimpleButton btnDownload;
        private PictureBox pictureBox1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnUpdate;
        private LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Timer timer1;
        private SimpleLabelItem layoutControlItem22;
        private SimpleLabelItem simpleLabelItem1;
        private AlertControl alertControl1;

        public string Md5Hash
        {
            get { return md5Hash; }
            set { md5Hash = value; }
        }
        public bool FileDownloaded { get => downloaded; set => downloaded = value; }

        public bool TrayIconVisible
        {
            get
            {
                return TrayIcon.Visible;
            }
            set
            {
                TrayIcon.Visible = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run before layoutControlItem22 is touched and before xLateForm
        /// translates the created controls; the icon is read from the parameter because the field
        /// is assigned only afterwards.
        /// </summary>
        public frmCheckForUpdates(Workspace ws)
        {
            _installerPath = "";
            _description = "";
            mreStopThread = new ManualResetEvent(false);
            mreThreadStopped = new ManualResetEvent(false);
            InitializeComponent();
            this.Icon = ws.ProgramIcon;
            layoutControlItem22.Text = xlate.TR("Checking for updates...");
            layoutControlItem22.AllowAutoAlignment = false;
            this.ws = ws;
            TrayIcon = new NotifyIcon();
            xlate.xLateForm(this);
        }

        /// <summary>
        /// Hashes the whole file and compares the Base64 form (24 characters for the 16-byte
        /// digest, ending in ==) to md5Hash with an ordinal, case-sensitive match, so the feed must
        /// carry Base64 rather than hex; a null md5Hash gives false, and FileMode.Open throws if
        /// the file does not exist.
        /// </summary>
        internal bool VerifyFileMd5(string fileName)
        {
            using (FileStream fstream = new FileStream(fileName, FileMode.Open))
            using (var md5 = new MD5CryptoServiceProvider())
            {
                Byte[] retVal = md5.ComputeHash(fstream);
                fstream.Close();
                string hash = Convert.ToBase64String(retVal);
                return hash.Equals(md5Hash);
            }
        }

        /// <summary>
        /// Resets both events so a stop request left from an earlier run does not end the new one,
        /// then runs DownloadThread on a new foreground thread.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            layoutControlItem22.Text = "";
            mreStopThread.Reset();
            mreThreadStopped.Reset();
            _checkUpdatesThread = new Thread(DownloadThread);
            _checkUpdatesThread.Start();
        }


        // For Progressbar
        private void BytesDownloaded(long a, long b)
        {
            try
            {
                // Multiplying before dividing keeps integer precision: 512 of 2048 bytes gives
                // 51200 / 2048 = 25; a zero total throws DivideByZeroException, which the empty
                // catch swallows, leaving the previous value.
                progressNumber = Convert.ToInt32(a * 100 / b);
            }
            catch
            {

            }
        }

        // For Statusstrip text
        private void StringDownloaded(long a, long b, int myInt)
        {
            try
            {
                // Receives the byte counts and WebClient's own percentage; this status text is
                // built untranslated, unlike the other status messages.
                ws.Commands.SetProgress(myInt);
                ws.Commands.SetStatusBarText("Downloading: " + a + " from: " + b + " Percent: " + myInt + "%");
            }
            catch (Exception)
            {
                //ignore tick
            }
        }

        private void DownloadStatusChanged(string message)
        {
        }

       private void SwitchProgress(int progress)
        {
        }

        /// <summary>
        /// Downloads the package into the common program folder under the last segment of the URL
        /// path, so a path ending in /installs/Setup.zip is saved there as Setup.zip.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Empty means no feed supplied a file_url yet; new Uri would throw on it.
            if (string.IsNullOrEmpty(_installerPath))
            {
                XtraMessageBox.Show(this, "No installer url specified. Check: \"" + "CheckForUpdates" + "\".");
                return;
            }
            var uri = new Uri(_installerPath);
            string filename = Path.GetFileName(uri.AbsolutePath);
            WebClient client = null;

            try
            {
                // Default credentials let the request pass servers that require the Windows logon.
                client = new WebClient
                {
                    Credentials = CredentialCache.DefaultCredentials
                };

                // Both handlers are attached before DownloadFileAsync so no event is missed; since
                // the call starts on the UI thread, they are raised back on it.
                client.DownloadFileCompleted += client_DownloadFileCompleted;
                client.DownloadProgressChanged += client_DownloadProgressChanged;

                if (string.IsNullOrEmpty(_installerPath))
                {
                    XtraMessageBox.Show(this, "No installer url specified. Check: \"" + "CheckForUpdates" + "\"");
                    return;
                }

                uri = new Uri(_installerPath);
                filename = Path.GetFileName(uri.AbsolutePath);

                fileToDownload = Path.Combine(ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen), filename);

                // A previous copy is removed first; if it is locked the user is told and no
                // download starts.
                if (File.Exists(fileToDownload))
                {
                    try
                    {
                        System.IO.File.Delete(fileToDownload);

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, string.Format(xlate.TR("Existing file cannot be deleted.\nTry to delete manualy. ({0})"), ex.Message));
                        return;
                    }
                }
                ws.Commands.SetStatusBarText(xlate.TR("Downloading update.\nPlease wait."));
                try
                {
                    // Returns at once; the transfer continues in the background and ends in
                    // client_DownloadFileCompleted.
                    client.DownloadFileAsync(uri, fileToDownload);
                    // The window is shown modally: a result ends it and gives its owner back, which hiding
                    // it does not under Mono.
                    this.DialogResult = DialogResult.Cancel;
                }
                catch (Exception ex)
                {
                    // BeginInvoke posts the label update to the message queue instead of running
                    // it inline.
                    BeginInvoke(new StatusTextCallback(ChangeText), ex.Message);
                }


            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            StringDownloaded(e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage);
        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cancelled or failed downloads only report to the status bar; the file is neither
            // verified nor offered for install.
            if (e.Cancelled || e.Error != null)
            {
                ws.Commands.SetStatusBarText(e.Error != null ? e.Error.Message : xlate.TR("Download cancelled."));
                return;
            }
            DownloadComplente();
        }

        /// <summary>
        /// Runs after a finished download or, from ParseUpdateFeed, when a matching package is
        /// already on disk, and must run on the UI thread since it shows alerts and message boxes.
        /// A hash match shows the alert, sets downloaded and offers to install at once; a mismatch
        /// reports corruption and returns before the tray icon is made.
        /// </summary>
        private void DownloadComplente()
        {
            //some text for sbar
            ws.Commands.SetStatusBarText(xlate.TR(("Download complete."))); ; // show some text if complete
                                                                              // alert form
            alertControl1.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(alertControl1_AlertClick);
            alertControl1.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;
            // Built before verifying but shown only on a match; clicking it reaches
            // alertControl1_AlertClick through the handler attached above.
            AlertInfo DownloadComplete = new AlertInfo(xlate.TR("Download Complete."), xlate.TR("Click to install."), Resources.UpdateAlertImage);
            if (VerifyFileMd5(fileToDownload))
            {
                alertControl1.Show(null, DownloadComplete); // Show the download complete form
                downloaded = true;

                // Yes installs straight away by calling the alert click handler directly with null
                // arguments, which it does not use.
                if (DialogResult.Yes == XtraMessageBox.Show(xlate.TR("There is an update available for the application. Would you like to install it?"), xlate.TR("Update Download"), MessageBoxButtons.YesNo))
                    alertControl1_AlertClick(null, null);

            }
            else
            {
                ws.Commands.SetStatusBarText(xlate.TR("Md5 doesn't match. Corrupted file."));
                AlertInfo md5MissMatch = new AlertInfo(xlate.TR("Md5 code mismatch."), null, Resources.UpdateAlertImage);
                alertControl1.Show(null, md5MissMatch);
                return;
            }

            // run menu
            ws.Commands.SetStatusBarText(xlate.TR("Initializing tray icon."));
            // Reached only after a verified file, so the tray menu offers installing later.
            CreateTrayIcon();

        }
        /// <summary>
        /// Builds a fresh NotifyIcon with Install Now and Later entries and shows it; the icon made
        /// in the constructor is replaced in the field, not reused.
        /// </summary>
        internal void CreateTrayIcon()
        {
            //Menu for systray
            MenuItem installMenu = new MenuItem(xlate.TR("Install Now"));
            MenuItem later = new MenuItem(xlate.TR("Later"));

            installMenu.Click += new System.EventHandler(this.Install_Click);
            later.Click += new System.EventHandler(this.Later_Click);

            ContextMenu trayMenu = new ContextMenu();
            trayMenu.MenuItems.Add(installMenu);
            trayMenu.MenuItems.Add(later);

            // Create a tray icon.
            TrayIcon = new NotifyIcon();
            TrayIcon.ContextMenu = trayMenu;
            TrayIcon.Text = xlate.TR("Update");
            TrayIcon.Icon = Resources.UpdateTrayIcon;
            // Place the tray icon in the status area
            TrayIcon.Visible = true;

        }
        private void NotifyIcon1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void Later_Click(object sender, EventArgs e)
        {
            // Only hides the icon; the downloaded file stays and downloaded remains true.
            TrayIcon.Visible = false;
        }

        private void Install_Click(object sender, EventArgs e)
        {
            // Same install path as the alert and the prompt; the field reference is dropped
            // afterwards.
            alertControl1_AlertClick(null, null);
            TrayIcon = null;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, which raises FormClosing and stops the
        /// worker.
        /// </summary>
        private void btnReml_Click(object sender, EventArgs e)
        {
            // Hide and remind later
            this.DialogResult = DialogResult.Cancel;
        }

        private void EnableUpdate(bool a)
        {
            // The Download update button starts hidden through this layout item and is shown once
            // the feed yields a file_url.
            this.layoutControlItem4.ContentVisible = a;
        }

        //Complete check-download
        private void DownloadThread()
        {

            // This local hides the _newVer field of the same name; ParseUpdateFeed still sets the
            // field itself.
            bool _newVer = CheckForUpdates();

            // Invoke blocks the worker until the UI thread runs the call; StopThread pumps
            // messages while it waits, so closing does not deadlock here.
            this.Invoke(new ConfirmCallback(CheckForDownloads), _newVer);

            // Label precedence: the description for a newer version, then a feed error message,
            // then the up-to-date text with the running version.
            if (_newVer)
            {
                BeginInvoke(new StatusTextCallback(ChangeText), _description);
                return;
            }

            if (string.IsNullOrEmpty(_message))
            {
                BeginInvoke(new StatusTextCallback(ChangeText), string.Format("You have latest version.\nCurrent version: {0}.", Application.ProductVersion));
                return;
            }
            else BeginInvoke(new StatusTextCallback(ChangeText), _message);
            return;
        }

        // Text change in the lable from another thread (async)
        private void ChangeText(string message)
        {
            // Reached through BeginInvoke from the worker or from btnUpdate_Click, so the label is
            // changed on the UI thread.
            this.layoutControlItem22.Text = message;
        }
        /// <summary>
        /// Always lets ParseUpdateFeed open the install flow when a verified package is already on
        /// disk.
        /// </summary>
        internal bool CheckForUpdates() => ParseUpdateFeed(true);

        // Check for update
        internal bool ParseUpdateFeed(bool doDownload)
        {
            // Stays null when the feed cannot be read or has no Version; Version.CompareTo(null)
            // returns 1, so that case reports no update.
            Version latest = null;

            try
            {
                // The update server is a setting (UpdateFeedUrl in the program's .config), this machine unless set.
                string versionUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateFeedUrl"] ?? @"http://localhost/installs/versioning.xml";
                // XmlTextReader fetches the URL itself; DTDs are ignored rather than processed.
                using (XmlTextReader reader = new XmlTextReader(versionUrl))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    reader.MoveToContent();

                    string elementName = "";

                    // Only a document whose root element is AldaVio is read; any other root leaves
                    // every value unset.
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "AldaVio")
                    {
                        // Flat scan: the last element name seen labels each following text node,
                        // so a Version element's text becomes latest wherever it is nested.
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                elementName = reader.Name;
                            }
                            else
                            {
                                if (reader.NodeType == XmlNodeType.Text && reader.HasValue)
                                {
                                    switch (elementName)
                                    {
                                        case "Version":
                                            // new Version throws on malformed text; the catch
                                            // below records the message and latest keeps its
                                            // earlier value.
                                            latest = new Version(reader.Value);
                                            break;
                                        case "file_url":
                                            _installerPath = reader.Value;
                                            // Called from DownloadThread this runs on the worker,
                                            // so showing the button is passed to the UI thread.
                                            if (this.InvokeRequired)
                                                Invoke(new VisibilityCallback(EnableUpdate), true);
                                            else
                                                EnableUpdate(true);
                                            break;
                                        case "description":
                                            _description = reader.Value;
                                            break;
                                        case "Md5":
                                            md5Hash = reader.Value;
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                // Not rethrown; the version comparison still runs with whatever values were read.
                _message = ex.Message;
            }

            Version thisVersion = new Version(Application.ProductVersion);

            if (thisVersion.CompareTo(latest) < 0)
            {
                _newVer = true;
                Uri uri = new Uri(_installerPath);
                string filename = Path.GetFileName(uri.AbsolutePath);

                // Derived the same way as in btnUpdate_Click, so a package downloaded earlier is
                // found again here.
                fileToDownload = Path.Combine(ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.TalsaRen), filename);



                // An existing file counts only if its hash matches; on a mismatch downloaded stays
                // false, and btnUpdate_Click deletes such a file before fetching again.
                if (File.Exists(fileToDownload))
                {
                    if (VerifyFileMd5(fileToDownload))
                    {
                        downloaded = true;

                        if (doDownload)
                        {
                            // DownloadComplente shows UI, so from the worker it is run
                            // synchronously on the UI thread.
                            if (this.InvokeRequired)
                                Invoke(new UpdateAction(DownloadComplente));
                            else
                                DownloadComplente();
                        }
                    }
                }
                // True means a newer version exists, whether or not its package is already on
                // disk.
                return true;
            }

            _newVer = false;
            return false;
        }
        private bool CheckForDownloads(bool show)
        {
            // Ignores its argument and always returns true; DownloadThread invokes it and discards
            // the result.
            return true;
        }

        /// <summary>
        /// Unzips the package into a folder beside it named after the file, so a file Setup.zip is
        /// extracted into a folder Setup next to it. It picks an .msi from that folder's top level,
        /// the last one enumerated if there are several, asks for confirmation, opens it with its
        /// associated program and exits the application.
        /// </summary>
        private void alertControl1_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            ws.Commands.SetStatusBarText(xlate.TR("Running update."));

            string tempDir = Path.Combine(Path.GetDirectoryName(fileToDownload), Path.GetFileNameWithoutExtension(fileToDownload));
            ZipUtilities.UnZipFiles(fileToDownload, tempDir, null, false, ws);

            // Only the top level is searched; an MSI inside a subfolder of the package is not
            // found.
            var myDir = Directory.GetFiles(tempDir, "*.msi", SearchOption.TopDirectoryOnly);
            string msi = string.Empty;
            foreach (var item in myDir)
            {
                msi = item;
            }
            DialogResult result = XtraMessageBox.Show(this, xlate.TR("Are you sure for update?"), xlate.TR("Prepare for install"), MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                // Declining leaves the extracted files in place and the application running.
                return;
            }
            ws.Commands.SetStatusBarText(xlate.TR("Closing for install new version."));

            System.Diagnostics.Process.Start(msi);
            ws.Commands.SetStatusBarText(xlate.TR("Exiting to install new version."));
            System.Windows.Forms.Application.Exit();
        }

        private void frmCheckForUpdates_Shown(object sender, EventArgs e)
        {
            // Wired to timer1.Tick rather than the Shown event: the first tick after Load disables
            // the timer and focuses the check button.
            timer1.Enabled = false;
            btnDownload.Focus();
        }

        private void frmCheckForUpdates_Load(object sender, EventArgs e)
        {
            // Run update on from starting
            if (_newVer)
            {
                btnDownload_Click(null, null);
            }

            timer1.Enabled = true;
        }

        private void frmCheckForUpdates_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the worker first, since it invokes onto this form, then hides the tray icon so
            // it does not linger in the notification area.
            StopThread();
            if (TrayIcon != null)
                TrayIcon.Visible = false;
            TrayIcon = null;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region thread
        /// <summary>
        /// Blocks the UI thread until the worker ends or acknowledges the stop, waiting 100 ms at a
        /// time and pumping messages with DoEvents in between so the worker's Invoke calls can
        /// still complete; returns at once if no worker is running.
        /// </summary>
        public void StopThread()
        {
            if (_checkUpdatesThread != null && _checkUpdatesThread.IsAlive)
            {
                mreStopThread.Set();
                while (_checkUpdatesThread.IsAlive)
                {
                    if (WaitHandle.WaitAll(new WaitHandle[] { mreThreadStopped }, 100, true)) return;

                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Non-blocking poll of the stop request; on a request it also sets mreThreadStopped, which
        /// ends the wait in StopThread.
        /// </summary>
        private bool CheckIfThreadMustStop()
        {
            if (mreStopThread.WaitOne(0, true))
            {
                mreThreadStopped.Set();
                return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Starts the given program and exits the application; if starting fails, the file is
        /// deleted and the user is told to update manually.
        /// </summary>
        private void RunProgram(string progPath)
        {
            try
            {
                System.Diagnostics.Process.Start(progPath);

                CloseProcesses(progPath);

                System.Windows.Forms.Application.Exit();
            }
            catch (Exception)
            {
                System.IO.File.Delete(progPath);
                MessageBox.Show("Can not Find Setup File.\nPlease Update Manually.");
            }
        }

        private void CloseProcesses(string progPath)
        {

        }

        /// <summary>
        /// Designer layout: the Download update button starts hidden, the check button is the
        /// AcceptButton, and timer1.Tick is routed to frmCheckForUpdates_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.btnUpdate = new SimpleButton();
            this.btnRemindLater = new SimpleButton();
            this.btnDownload = new SimpleButton();
            this.pictureBox1 = new PictureBox();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem22 = new SimpleLabelItem();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.alertControl1 = new AlertControl(this.components);
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnUpdate);
            this.layoutControl1.Controls.Add(this.btnRemindLater);
            this.layoutControl1.Controls.Add(this.btnDownload);
            this.layoutControl1.Controls.Add(this.pictureBox1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(495, 301);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new Point(50, 267);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(110, 22);
            this.btnUpdate.StyleController = this.layoutControl1;
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "Download update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnRemindLater
            // 
            this.btnRemindLater.Location = new Point(365, 267);
            this.btnRemindLater.Name = "btnRemindLater";
            this.btnRemindLater.Size = new Size(118, 22);
            this.btnRemindLater.StyleController = this.layoutControl1;
            this.btnRemindLater.TabIndex = 7;
            this.btnRemindLater.Text = "Remind me later";
            this.btnRemindLater.Click += new System.EventHandler(this.btnReml_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new Point(240, 267);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(121, 22);
            this.btnDownload.StyleController = this.layoutControl1;
            this.btnDownload.TabIndex = 6;
            this.btnDownload.Text = "Check for updates";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.UpdateLogo;
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(224, 251);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem22,
            this.simpleLabelItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(495, 301);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureBox1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(228, 255);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnDownload;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(228, 255);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(125, 26);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnRemindLater;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(353, 255);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(122, 26);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(152, 255);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(76, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentVisible = false;
            this.layoutControlItem4.Control = this.btnUpdate;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(38, 255);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(114, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 255);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(38, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.BackColor = Color.White;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new Point(228, 17);
            this.layoutControlItem22.MaxSize = new Size(247, 0);
            this.layoutControlItem22.MinSize = new Size(247, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(247, 238);
            this.layoutControlItem22.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new Size(69, 13);
            this.layoutControlItem22.TrimClientAreaToControl = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.CustomizationFormText = "simpleLabelItem1";
            this.simpleLabelItem1.Location = new Point(228, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new Size(247, 17);
            this.simpleLabelItem1.Text = "Software update";
            this.simpleLabelItem1.TextSize = new Size(69, 13);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.frmCheckForUpdates_Shown);
            // 
            // frmCheckForUpdates
            // 
            this.AcceptButton = this.btnDownload;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(495, 301);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckForUpdates";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Check for updates";
            this.Load += new System.EventHandler(this.frmCheckForUpdates_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmCheckForUpdates_FormClosing);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #region stetemant
        /// <summary>
        /// Matches the received and total byte parameters of BytesDownloaded.
        /// </summary>
        private delegate void ProgressCallback(long BytesRead, long TotalBytes);

        private delegate void MessageCallback(string message);

        private delegate void PercentCallback(int progress);

        /// <summary>
        /// Used to invoke DownloadComplente from the worker thread.
        /// </summary>
        internal delegate void UpdateAction();

        //This is a delegate function to ChangeText StatusStrip
        private delegate void StatusTextCallback(string message);

        /// <summary>
        /// Wraps EnableUpdate for Invoke from the feed parser.
        /// </summary>
        private delegate void VisibilityCallback(bool visible);

        /// <summary>
        /// Wraps CheckForDownloads for the Invoke in DownloadThread.
        /// </summary>
        private delegate bool ConfirmCallback(bool newVersion);

        #endregion
    }
}
