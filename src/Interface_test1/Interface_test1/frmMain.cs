/*
 * Runs the main window of a desktop client that starts only if this machine's hardware ID matches
 * the one the server stores for it. On load it reports the machine name, hardware ID and public IP
 * to the server, then requests the stored record and compares IDs. On a match it fills the info
 * labels, downloads a background sound once if needed, and loops it. Server and download addresses
 * come from app settings. The borderless window is dragged by its outer panel.
 */
using System;
using System.Net;
using System.Windows.Media;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using Color = System.Drawing.Color;

namespace Interface_test1
{
    public class frmMain : Form
    {
        /// <summary>
        /// Replaced by a new player each time playback ends, so the sound loops.
        /// </summary>
        private MediaPlayer m_mediaPlayer;
        /// <summary>
        /// Drag state: moving is true between MouseDown and MouseUp on the outer panel; offset is
        /// the screen mouse position and original the window location at MouseDown.
        /// </summary>
        private bool moving;
        private Point offset;
        private Point original;

        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Guna.UI2.WinForms.Guna2GradientPanel guna2GradientPanel1;
        private Guna.UI2.WinForms.Guna2GradientPanel guna2GradientPanel3;
        private Guna.UI2.WinForms.Guna2GradientPanel guna2GradientPanel2;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
        private Guna.UI2.WinForms.Guna2Button guna2Button5;
        private Guna.UI2.WinForms.Guna2Button guna2Button4;
        private Guna.UI2.WinForms.Guna2Button guna2Button3;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private Panel panel2;
        private ListBox listBox1;
        private Panel panel1;
        private Label label1;
        private Guna.UI2.WinForms.Guna2CircleProgressBar guna2CircleProgressBar1;
        private Label label3;
        private Label lbIP;
        private Label lbName;
        private Label lbVersion;
        private Guna.UI2.WinForms.Guna2Button guna2Button6;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox1;
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();        
        }

        /// <summary>
        /// Order matters: the record is reported before it is compared. A failed comparison closes
        /// the form, and frmMain_Closed then exits the application. Any exception from the network
        /// or parsing steps is shown in a box and rethrown.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try 
            {
                changeHWID();
                if (!HWIDComparison())
                {
                    Close();
                }
                else
                {
                    lbVersion.Text = "Version: " + Application.ProductVersion;
                    lbIP.Text = "IP Adresse: " + getIPAddress();
                    lbName.Text = "Name: " + Environment.UserName;
                    requirementsCheck();
                    playMusic();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0} Exception caught.", ex.Message));
                throw;
            }
        }

        private void frmMain_Closed(object sender, EventArgs e)
        {
            Application.Exit();                                     
        }

        /// <summary>
        /// Fetches this machine's stored record by machine name. Blocks the UI thread on .Result
        /// and throws on a non-success status.
        /// </summary>
        public string httpRequest()
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(ConfigurationManager.AppSettings["ServerUrl"]);
                client.DefaultRequestHeaders.Add("User-Agent", "Anything");
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                HttpResponseMessage response = client.GetAsync("/index.php?username=" + Environment.MachineName.ToString() ).Result;
                response.EnsureSuccessStatusCode();

                string results = response.Content.ReadAsStringAsync().Result;

                return results;
            }
        }

        /// <summary>
        /// Returns the reply body of the configured IP-check URL unchanged, so the label shows
        /// whatever text that service sends.
        /// </summary>
        public static string getIPAddress()
        {
            WebClient client = new WebClient();
            string ip = client.DownloadString(ConfigurationManager.AppSettings["IpCheckUrl"]);
            return ip;
        }

        /// <summary>
        /// Builds the hardware ID as processor ID followed by board UUID, for example "AB12" +
        /// "C3D4" gives "AB12C3D4". When a query returns several rows, only the last row counts.
        /// When it returns none, or the value is not a string, that part is empty.
        /// </summary>
        internal string ProcessorId()
        {
            ManagementObjectCollection mbsList = null;
            ManagementObjectSearcher Searcher = new ManagementObjectSearcher("Select ProcessorID From Win32_processor");
            mbsList = Searcher.Get();
            string serialNumber = String.Empty;
            foreach (ManagementObject mo in mbsList)
            {
                serialNumber = mo["ProcessorID"] as string;
            }

            Searcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct");
            mbsList = Searcher.Get();
            String uuid = String.Empty;
            foreach (ManagementObject mo in mbsList)
            {
                uuid = mo["UUID"] as string;
            }
            string compinfo = serialNumber + uuid;
            return compinfo;
        }

        /// <summary>
        /// Sends machine name, hardware ID and public IP as query parameters and returns the reply,
        /// which frmMain_Load discards. Only a non-success status, which throws, affects startup.
        /// </summary>
        private string changeHWID()
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(ConfigurationManager.AppSettings["ServerUrl"]);
                client.DefaultRequestHeaders.Add("User-Agent", "Anything");
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                Debug.WriteLine("/index.php?username=" + Environment.MachineName.ToString() + "&hwid=" + ProcessorId() + "&ip=" + getIPAddress().ToString());
                HttpResponseMessage response = client.GetAsync("/index.php?username=" + Environment.MachineName.ToString() + "&hwid=" + ProcessorId() + "&ip=" + getIPAddress().ToString()).Result;
                response.EnsureSuccessStatusCode();

                string results = response.Content.ReadAsStringAsync().Result;

                return results;
            }
        }

        /// <summary>
        /// A reply containing "0 results" means the server has no record, so startup fails.
        /// Otherwise the reply is parsed as a JSON object, and its "online_hwid" value must equal
        /// the local ID exactly. A reply without that key or that is not a JSON object throws. The
        /// text box shows the local ID first and is overwritten with the online one only on a
        /// match.
        /// </summary>
        private bool HWIDComparison()
        {
            
            guna2TextBox1.Text = "Local HWID: " + ProcessorId();
            Debug.WriteLine(httpRequest());
            if (httpRequest().Contains("0 results"))
            {
                return false;
            }
            else
            {
                Dictionary<string, object> values = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(httpRequest());
                if ((string)values["online_hwid"] == ProcessorId())
                {
                    guna2TextBox1.Text = "Online HWID: " + (string)values["online_hwid"];
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Does nothing when the file is missing. That is the case on a first run, because the
        /// download is still in progress. wc_DownloadFileCompleted calls this again once the file
        /// exists.
        /// </summary>
        private void playMusic()
        {

            if (File.Exists(Application.StartupPath + @"\requirements\music.wav"))
            {

                m_mediaPlayer = new MediaPlayer();
                m_mediaPlayer.MediaEnded += Media_Ended;
                m_mediaPlayer.Open(new Uri(Application.StartupPath + @"\requirements\music.wav"));
                m_mediaPlayer.Play();
                m_mediaPlayer.Volume = 0.01f;
            }
        }

        /// <summary>
        /// Loops playback by opening the same file in a fresh player at the same low volume, and
        /// hooks itself again on that player.
        /// </summary>
        private void Media_Ended(object sender, EventArgs e) {
            m_mediaPlayer = new MediaPlayer();
            m_mediaPlayer.MediaEnded += Media_Ended;
            m_mediaPlayer.Open(new Uri(Application.StartupPath + @"\requirements\music.wav"));
            m_mediaPlayer.Play();
            m_mediaPlayer.Volume = 0.01f;
        }

        /// <summary>
        /// The download starts only when the requirements folder did not exist. A folder that
        /// exists without the file gets no download. The download runs asynchronously, so this
        /// returns at once with the progress ring and label shown.
        /// </summary>
        private void requirementsCheck()
        {        
            if (!Directory.Exists(Application.StartupPath  + @"\requirements"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\requirements");

                if (!File.Exists(Application.StartupPath + @"\requirements\music.wav"))
                {
                    using (WebClient wc = new WebClient())
                    {
                        wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                        wc.DownloadFileCompleted += wc_DownloadFileCompleted;    
                        wc.DownloadFileAsync(new Uri(ConfigurationManager.AppSettings["RequirementsUrl"]), Application.StartupPath + @"\requirements\music.wav");
                        guna2CircleProgressBar1.Visible = true;
                        label3.Visible = true;

                    }
                }

            }
        }

        /// <summary>
        /// The title shows sizes in whole kilobytes by integer division, for example 1500 of 10240
        /// bytes gives "1KB von 10KB".
        /// </summary>
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            guna2CircleProgressBar1.Value = e.ProgressPercentage;
            this.Text = "tradedesk.example | " + e.ProgressPercentage.ToString() + "% | " + (e.BytesReceived / 1024).ToString() + "KB von " + (e.TotalBytesToReceive / 1024).ToString() + "KB";
            
        }

        /// <summary>
        /// All three outcomes hide the progress UI and reset the title. Only a successful download
        /// starts playback.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            guna2CircleProgressBar1.Value = 0;
            if (e.Cancelled)
            {
                MessageBox.Show("The download has been cancelled");
                guna2CircleProgressBar1.Visible = false;
                label3.Visible = false;
                this.Text = "tradedesk.example";
            }
            else if (e.Error != null)
            {
                MessageBox.Show("An error ocurred while trying to download file");
                guna2CircleProgressBar1.Visible = false;
                label3.Visible = false;
                this.Text = "tradedesk.example";
            }
            else
            {

                guna2CircleProgressBar1.Visible = false;
                label3.Visible = false;
                this.Text = "tradedesk.example";
                playMusic();
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void guna2Button2_Click(object sender, EventArgs e)
        {
        }

        private void guna2Button6_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void guna2GradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Capture keeps mouse events coming to the panel even when the cursor moves outside it
        /// during a fast drag.
        /// </summary>
        private void guna2GradientPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            moving = true;
            guna2GradientPanel1.Capture = true;
            offset = Control.MousePosition;
            original = this.Location;
        }

        /// <summary>
        /// Moves the window by the mouse's travel since MouseDown. With the mouse at (500,300) and
        /// the window at (100,50) on press, moving the mouse to (520,310) puts the window at
        /// (120,60).
        /// </summary>
        private void guna2GradientPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!moving)
                return;

            int x = original.X + Control.MousePosition.X - offset.X;
            int y = original.Y + Control.MousePosition.Y - offset.Y;
            this.Location = new Point(x, y);
        }

        private void guna2GradientPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            moving = false;
            guna2GradientPanel1.Capture = false;
        }

        /// <summary>
        /// Copies whichever ID line is currently shown, including its "Local HWID: " or "Online
        /// HWID: " prefix.
        /// </summary>
        private void guna2TextBox1_MouseClick(object sender, MouseEventArgs e)
        {
            Clipboard.SetText(guna2TextBox1.Text);
            MessageBox.Show("HWID copied!", "Clipboard", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Disposes the designer container when it exists, then the form's own controls through the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The outer panel fills the form and holds the close button, the
        /// trades panel, a top strip, the right info panel and the left button bar. It also wires
        /// the load, close, drag, click and copy handlers that the methods above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.guna2GradientPanel1 = new Guna.UI2.WinForms.Guna2GradientPanel();
            this.guna2Button6 = new Guna.UI2.WinForms.Guna2Button();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.panel1 = new Panel();
            this.guna2GradientPanel3 = new Guna.UI2.WinForms.Guna2GradientPanel();
            this.guna2TextBox1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.lbIP = new Label();
            this.lbName = new Label();
            this.lbVersion = new Label();
            this.label3 = new Label();
            this.guna2CircleProgressBar1 = new Guna.UI2.WinForms.Guna2CircleProgressBar();
            this.guna2GradientPanel2 = new Guna.UI2.WinForms.Guna2GradientPanel();
            this.guna2Button5 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button4 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button3 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button2 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2GradientPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.guna2GradientPanel3.SuspendLayout();
            this.guna2GradientPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(23, 23);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(23, 23);
            // 
            // guna2GradientPanel1
            // 
            this.guna2GradientPanel1.Controls.Add(this.guna2Button6);
            this.guna2GradientPanel1.Controls.Add(this.panel2);
            this.guna2GradientPanel1.Controls.Add(this.panel1);
            this.guna2GradientPanel1.Controls.Add(this.guna2GradientPanel3);
            this.guna2GradientPanel1.Controls.Add(this.guna2GradientPanel2);
            this.guna2GradientPanel1.Dock = DockStyle.Fill;
            this.guna2GradientPanel1.FillColor = Color.FromArgb(27, 32, 46);
            this.guna2GradientPanel1.FillColor2 = Color.FromArgb(27, 32, 46);
            this.guna2GradientPanel1.Location = new Point(0, 0);
            this.guna2GradientPanel1.Name = "guna2GradientPanel1";
            this.guna2GradientPanel1.Padding = new Padding(25);
            this.guna2GradientPanel1.ShadowDecoration.Parent = this.guna2GradientPanel1;
            this.guna2GradientPanel1.Size = new Size(1236, 575);
            this.guna2GradientPanel1.TabIndex = 5;
            this.guna2GradientPanel1.Paint += new PaintEventHandler(this.guna2GradientPanel1_Paint);
            this.guna2GradientPanel1.MouseDown += new MouseEventHandler(this.guna2GradientPanel1_MouseDown);
            this.guna2GradientPanel1.MouseMove += new MouseEventHandler(this.guna2GradientPanel1_MouseMove);
            this.guna2GradientPanel1.MouseUp += new MouseEventHandler(this.guna2GradientPanel1_MouseUp);
            // 
            // guna2Button6
            // 
            this.guna2Button6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2Button6.CheckedState.Parent = this.guna2Button6;
            this.guna2Button6.CustomImages.Parent = this.guna2Button6;
            this.guna2Button6.DisabledState.BorderColor = Color.DarkGray;
            this.guna2Button6.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2Button6.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2Button6.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2Button6.DisabledState.Parent = this.guna2Button6;
            this.guna2Button6.FillColor = Color.FromArgb(27, 32, 46);
            this.guna2Button6.Font = new Font("Segoe UI", 9F);
            this.guna2Button6.ForeColor = Color.White;
            this.guna2Button6.HoverState.Parent = this.guna2Button6;
            this.guna2Button6.Image = (Image)resources.GetObject("guna2Button6.Image");
            this.guna2Button6.ImageOffset = new Point(1, 0);
            this.guna2Button6.Location = new Point(1213, 3);
            this.guna2Button6.Name = "guna2Button6";
            this.guna2Button6.ShadowDecoration.Parent = this.guna2Button6;
            this.guna2Button6.Size = new Size(17, 22);
            this.guna2Button6.TabIndex = 7;
            this.guna2Button6.Click += new EventHandler(this.guna2Button6_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(27, 32, 46);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(100, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(834, 470);
            this.panel2.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Century Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(15, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Offene Trades";
            // 
            // listBox1
            // 
            this.listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listBox1.BackColor = Color.FromArgb(27, 32, 46);
            this.listBox1.BorderStyle = BorderStyle.None;
            this.listBox1.ForeColor = Color.White;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 17;
            this.listBox1.Location = new Point(19, 35);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(798, 136);
            this.listBox1.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(27, 32, 46);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(100, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(834, 44);
            this.panel1.TabIndex = 2;
            // 
            // guna2GradientPanel3
            // 
            this.guna2GradientPanel3.BackColor = Color.FromArgb(27, 32, 46);
            this.guna2GradientPanel3.BorderRadius = 10;
            this.guna2GradientPanel3.Controls.Add(this.guna2TextBox1);
            this.guna2GradientPanel3.Controls.Add(this.lbIP);
            this.guna2GradientPanel3.Controls.Add(this.lbName);
            this.guna2GradientPanel3.Controls.Add(this.lbVersion);
            this.guna2GradientPanel3.Controls.Add(this.label3);
            this.guna2GradientPanel3.Controls.Add(this.guna2CircleProgressBar1);
            this.guna2GradientPanel3.Dock = DockStyle.Right;
            this.guna2GradientPanel3.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2GradientPanel3.FillColor2 = Color.FromArgb(16, 20, 28);
            this.guna2GradientPanel3.Location = new Point(934, 25);
            this.guna2GradientPanel3.Name = "guna2GradientPanel3";
            this.guna2GradientPanel3.ShadowDecoration.Parent = this.guna2GradientPanel3;
            this.guna2GradientPanel3.Size = new Size(277, 525);
            this.guna2GradientPanel3.TabIndex = 1;
            // 
            // guna2TextBox1
            // 
            this.guna2TextBox1.BackColor = Color.FromArgb(16, 20, 28);
            this.guna2TextBox1.BorderColor = Color.FromArgb(16, 20, 28);
            this.guna2TextBox1.Cursor = Cursors.IBeam;
            this.guna2TextBox1.DefaultText = "";
            this.guna2TextBox1.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.guna2TextBox1.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.guna2TextBox1.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.guna2TextBox1.DisabledState.Parent = this.guna2TextBox1;
            this.guna2TextBox1.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.guna2TextBox1.Dock = DockStyle.Top;
            this.guna2TextBox1.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2TextBox1.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.guna2TextBox1.FocusedState.Parent = this.guna2TextBox1;
            this.guna2TextBox1.Font = new Font("Segoe UI", 9F);
            this.guna2TextBox1.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.guna2TextBox1.HoverState.Parent = this.guna2TextBox1;
            this.guna2TextBox1.Location = new Point(0, 0);
            this.guna2TextBox1.Name = "guna2TextBox1";
            this.guna2TextBox1.PasswordChar = '\0';
            this.guna2TextBox1.PlaceholderText = "";
            this.guna2TextBox1.ReadOnly = true;
            this.guna2TextBox1.SelectedText = "";
            this.guna2TextBox1.ShadowDecoration.Parent = this.guna2TextBox1;
            this.guna2TextBox1.Size = new Size(277, 41);
            this.guna2TextBox1.TabIndex = 14;
            this.guna2TextBox1.MouseClick += new MouseEventHandler(this.guna2TextBox1_MouseClick);
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.BackColor = Color.FromArgb(16, 20, 28);
            this.lbIP.Location = new Point(9, 45);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new Size(71, 17);
            this.lbIP.TabIndex = 13;
            this.lbIP.Text = "IP Adresse:";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.BackColor = Color.FromArgb(16, 20, 28);
            this.lbName.Location = new Point(9, 62);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(47, 17);
            this.lbName.TabIndex = 12;
            this.lbName.Text = "Name:";
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.BackColor = Color.FromArgb(16, 20, 28);
            this.lbVersion.Location = new Point(9, 80);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new Size(58, 17);
            this.lbVersion.TabIndex = 11;
            this.lbVersion.Text = "Version: ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.FromArgb(16, 20, 28);
            this.label3.Font = new Font("Century Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(8, 475);
            this.label3.Name = "label3";
            this.label3.Size = new Size(219, 19);
            this.label3.TabIndex = 10;
            this.label3.Text = "Downloading requirements";
            this.label3.Visible = false;
            // 
            // guna2CircleProgressBar1
            // 
            this.guna2CircleProgressBar1.BackColor = Color.FromArgb(16, 20, 28);
            this.guna2CircleProgressBar1.FillThickness = 5;
            this.guna2CircleProgressBar1.Font = new Font("Segoe UI", 12F);
            this.guna2CircleProgressBar1.ForeColor = Color.White;
            this.guna2CircleProgressBar1.InnerColor = Color.FromArgb(16, 20, 28);
            this.guna2CircleProgressBar1.Location = new Point(233, 463);
            this.guna2CircleProgressBar1.Minimum = 0;
            this.guna2CircleProgressBar1.Name = "guna2CircleProgressBar1";
            this.guna2CircleProgressBar1.ProgressColor = Color.DodgerBlue;
            this.guna2CircleProgressBar1.ProgressColor2 = Color.DodgerBlue;
            this.guna2CircleProgressBar1.ProgressThickness = 5;
            this.guna2CircleProgressBar1.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.guna2CircleProgressBar1.ShadowDecoration.Parent = this.guna2CircleProgressBar1;
            this.guna2CircleProgressBar1.Size = new Size(41, 41);
            this.guna2CircleProgressBar1.TabIndex = 7;
            this.guna2CircleProgressBar1.Text = "guna2CircleProgressBar1";
            this.guna2CircleProgressBar1.Visible = false;
            // 
            // guna2GradientPanel2
            // 
            this.guna2GradientPanel2.BackColor = Color.FromArgb(27, 32, 46);
            this.guna2GradientPanel2.BorderRadius = 20;
            this.guna2GradientPanel2.Controls.Add(this.guna2Button5);
            this.guna2GradientPanel2.Controls.Add(this.guna2Button4);
            this.guna2GradientPanel2.Controls.Add(this.guna2Button3);
            this.guna2GradientPanel2.Controls.Add(this.guna2Button2);
            this.guna2GradientPanel2.Controls.Add(this.guna2Button1);
            this.guna2GradientPanel2.Dock = DockStyle.Left;
            this.guna2GradientPanel2.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2GradientPanel2.FillColor2 = Color.FromArgb(16, 20, 28);
            this.guna2GradientPanel2.Location = new Point(25, 25);
            this.guna2GradientPanel2.Name = "guna2GradientPanel2";
            this.guna2GradientPanel2.ShadowDecoration.Parent = this.guna2GradientPanel2;
            this.guna2GradientPanel2.Size = new Size(75, 525);
            this.guna2GradientPanel2.TabIndex = 0;
            // 
            // guna2Button5
            // 
            this.guna2Button5.CheckedState.Parent = this.guna2Button5;
            this.guna2Button5.CustomImages.Parent = this.guna2Button5;
            this.guna2Button5.DisabledState.BorderColor = Color.DarkGray;
            this.guna2Button5.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2Button5.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2Button5.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2Button5.DisabledState.Parent = this.guna2Button5;
            this.guna2Button5.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2Button5.Font = new Font("Segoe UI", 9F);
            this.guna2Button5.ForeColor = Color.White;
            this.guna2Button5.HoverState.Parent = this.guna2Button5;
            this.guna2Button5.Image = (Image)resources.GetObject("guna2Button5.Image");
            this.guna2Button5.Location = new Point(15, 468);
            this.guna2Button5.Name = "guna2Button5";
            this.guna2Button5.ShadowDecoration.Parent = this.guna2Button5;
            this.guna2Button5.Size = new Size(47, 36);
            this.guna2Button5.TabIndex = 6;
            // 
            // guna2Button4
            // 
            this.guna2Button4.CheckedState.Parent = this.guna2Button4;
            this.guna2Button4.CustomImages.Parent = this.guna2Button4;
            this.guna2Button4.DisabledState.BorderColor = Color.DarkGray;
            this.guna2Button4.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2Button4.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2Button4.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2Button4.DisabledState.Parent = this.guna2Button4;
            this.guna2Button4.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2Button4.Font = new Font("Segoe UI", 9F);
            this.guna2Button4.ForeColor = Color.White;
            this.guna2Button4.HoverState.Parent = this.guna2Button4;
            this.guna2Button4.Image = (Image)resources.GetObject("guna2Button4.Image");
            this.guna2Button4.Location = new Point(15, 110);
            this.guna2Button4.Name = "guna2Button4";
            this.guna2Button4.ShadowDecoration.Parent = this.guna2Button4;
            this.guna2Button4.Size = new Size(47, 36);
            this.guna2Button4.TabIndex = 5;
            // 
            // guna2Button3
            // 
            this.guna2Button3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2Button3.CheckedState.Parent = this.guna2Button3;
            this.guna2Button3.CustomImages.Parent = this.guna2Button3;
            this.guna2Button3.DisabledState.BorderColor = Color.DarkGray;
            this.guna2Button3.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2Button3.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2Button3.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2Button3.DisabledState.Parent = this.guna2Button3;
            this.guna2Button3.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2Button3.Font = new Font("Segoe UI", 9F);
            this.guna2Button3.ForeColor = Color.White;
            this.guna2Button3.HoverState.Parent = this.guna2Button3;
            this.guna2Button3.Image = (Image)resources.GetObject("guna2Button3.Image");
            this.guna2Button3.Location = new Point(15, 152);
            this.guna2Button3.Name = "guna2Button3";
            this.guna2Button3.ShadowDecoration.Parent = this.guna2Button3;
            this.guna2Button3.Size = new Size(47, 36);
            this.guna2Button3.TabIndex = 4;
            // 
            // guna2Button2
            // 
            this.guna2Button2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2Button2.CheckedState.Parent = this.guna2Button2;
            this.guna2Button2.CustomImages.Parent = this.guna2Button2;
            this.guna2Button2.DisabledState.BorderColor = Color.DarkGray;
            this.guna2Button2.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2Button2.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2Button2.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2Button2.DisabledState.Parent = this.guna2Button2;
            this.guna2Button2.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2Button2.Font = new Font("Segoe UI", 9F);
            this.guna2Button2.ForeColor = Color.White;
            this.guna2Button2.HoverState.Parent = this.guna2Button2;
            this.guna2Button2.Image = (Image)resources.GetObject("guna2Button2.Image");
            this.guna2Button2.Location = new Point(15, 68);
            this.guna2Button2.Name = "guna2Button2";
            this.guna2Button2.ShadowDecoration.Parent = this.guna2Button2;
            this.guna2Button2.Size = new Size(47, 36);
            this.guna2Button2.TabIndex = 3;
            this.guna2Button2.Click += new EventHandler(this.guna2Button2_Click);
            // 
            // guna2Button1
            // 
            this.guna2Button1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2Button1.CheckedState.Parent = this.guna2Button1;
            this.guna2Button1.CustomImages.Parent = this.guna2Button1;
            this.guna2Button1.DisabledState.BorderColor = Color.DarkGray;
            this.guna2Button1.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2Button1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2Button1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2Button1.DisabledState.Parent = this.guna2Button1;
            this.guna2Button1.FillColor = Color.FromArgb(16, 20, 28);
            this.guna2Button1.Font = new Font("Segoe UI", 9F);
            this.guna2Button1.ForeColor = Color.White;
            this.guna2Button1.HoverState.Parent = this.guna2Button1;
            this.guna2Button1.Image = (Image)resources.GetObject("guna2Button1.Image");
            this.guna2Button1.Location = new Point(15, 26);
            this.guna2Button1.Name = "guna2Button1";
            this.guna2Button1.ShadowDecoration.Parent = this.guna2Button1;
            this.guna2Button1.Size = new Size(47, 36);
            this.guna2Button1.TabIndex = 2;
            // 
            // frmMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(16, 20, 28);
            this.ClientSize = new Size(1236, 575);
            this.Controls.Add(this.guna2GradientPanel1);
            this.Font = new Font("Century Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "tradedesk.example";
            this.FormClosed += new FormClosedEventHandler(this.frmMain_Closed);
            this.Load += new EventHandler(this.frmMain_Load);
            this.guna2GradientPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.guna2GradientPanel3.ResumeLayout(false);
            this.guna2GradientPanel3.PerformLayout();
            this.guna2GradientPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
