/*
 * Runs the main window of a tool that talks to a reader through Link882. The constructor loads
 * settings from three INI files in the program folder through Param, then builds the child
 * screens. The Link menu calls connect or disconnect, which pick the open and close calls by
 * Param.Interface and swap which of the two menu items is enabled. Status lines go through
 * PutMessage, which keeps a colour list in step with the owner-drawn list box so each line is
 * painted in its own colour. The other menus show child forms or pass the log to Log.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Super882
{
    /// <summary>
    /// Kind of a message line; each value is the tf code that PutMessage takes.
    /// </summary>
    public enum MessageType : int
    {
        /// <summary>
        /// Code 0, painted red by messageColors.
        /// </summary>
        Danger = 0,
    }

    /// <summary>
    /// Main window: the link to the reader over the interface Config.ini names, the message list,
    /// the log, and the menus that open the other forms.
    /// </summary>
    public class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The running window, which Link882 and the other forms call back.
        /// </summary>
        public static frmMain CoRMain;

        /// <summary>
        /// This one and formBootROM are made in the constructor after Param.GetParam, not by field
        /// initialisers, which run before the constructor body. Their menu handlers replace them
        /// once they have been disposed.
        /// </summary>
        public frmContactless formContactless;
        public frmBootROM formBootROM;
        // Link882's callbacks reach these screens, some without checking Created, so one of each
        // is made at the start.
        public frmProduction formProduction = new frmProduction();
        public frmFlashLoader formFlashLoader = new frmFlashLoader();
        public frmBoot882 formBoot882 = new frmBoot882();
        public frmMaintenance formMaintenance = new frmMaintenance();
        public frm910Premium form910Premium = new frm910Premium();
        public frm910Basic form910Basic = new frm910Basic();
        public frm900 form900 = new frm900();
        public frmMagstripe formMagstripe = new frmMagstripe();
        public frmLoopback formLoopback = new frmLoopback();

        /// <summary>
        /// Handles the Log menu's open and delete commands.
        /// </summary>
        private Log log = new Log();

        /// <summary>
        /// Colour of a message line by its tf code: 0 and 3 errors, 1 success, 2 information, 5
        /// command sent, 6 send failed, 7 event.
        /// </summary>
        private static readonly Color[] messageColors = { Color.Red, Color.Green, Color.Black, Color.Red, Color.Black, Color.Blue, Color.DarkOrange, Color.Purple };

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miLink;
        public System.Windows.Forms.MenuItem miConnect;
        public System.Windows.Forms.MenuItem miDisconnect;
        private System.Windows.Forms.MenuItem miForms;
        private System.Windows.Forms.MenuItem miContactless;
        private System.Windows.Forms.MenuItem miConfiguration;
        private System.Windows.Forms.MenuItem miBootROM;
        private System.Windows.Forms.MenuItem miLog;
        private System.Windows.Forms.MenuItem miOpenLog;
        private System.Windows.Forms.MenuItem miDeleteLog;
        private System.Windows.Forms.ListBox lstMessages;
        /// <summary>
        /// Parallel to lstMessages.Items: entry i is the colour of line i, and lstMessages_DrawItem
        /// indexes it by the item's index.
        /// </summary>
        private System.Collections.Generic.List<Color> lineColors = new System.Collections.Generic.List<Color>();

        public frmMain()
        {
            // Set first, so anything built below that calls back through CoRMain finds this
            // window.
            CoRMain = this;
            InitializeComponent();

            // BaseDirectory ends with a separator, so C:\App\ becomes C:\App. This leaves curPath
            // without a trailing separator.
            Param.curPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            Param.ini = new INIFile(Path.Combine(Param.curPath, "Pcd.ini"));
            Param.init = new INIFile(Path.Combine(Param.curPath, "Config.ini"));
            Param.Keysini = new INIFile(Path.Combine(Param.curPath, "Keys.ini"));
            // Must run after the three INI files are assigned, and before the two forms below are
            // built.
            Param.GetParam();

            formContactless = new frmContactless();
            formBootROM = new frmBootROM();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miLink = new System.Windows.Forms.MenuItem();
            this.miConnect = new System.Windows.Forms.MenuItem();
            this.miDisconnect = new System.Windows.Forms.MenuItem();
            this.miForms = new System.Windows.Forms.MenuItem();
            this.miContactless = new System.Windows.Forms.MenuItem();
            this.miConfiguration = new System.Windows.Forms.MenuItem();
            this.miBootROM = new System.Windows.Forms.MenuItem();
            this.miLog = new System.Windows.Forms.MenuItem();
            this.miOpenLog = new System.Windows.Forms.MenuItem();
            this.miDeleteLog = new System.Windows.Forms.MenuItem();
            this.lstMessages = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.miLink,
                this.miForms,
                this.miLog});
            // 
            // miLink
            // 
            this.miLink.Index = 0;
            this.miLink.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.miConnect,
                this.miDisconnect});
            this.miLink.Text = "Link";
            // 
            // miConnect
            // 
            this.miConnect.Index = 0;
            this.miConnect.Text = "Connect";
            this.miConnect.Click += new System.EventHandler(this.miConnect_Click);
            // 
            // miDisconnect
            // 
            this.miDisconnect.Enabled = false;
            this.miDisconnect.Index = 1;
            this.miDisconnect.Text = "Disconnect";
            this.miDisconnect.Click += new System.EventHandler(this.miDisconnect_Click);
            // 
            // miForms
            // 
            this.miForms.Index = 1;
            this.miForms.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.miContactless,
                this.miConfiguration,
                this.miBootROM});
            this.miForms.Text = "Forms";
            // 
            // miContactless
            // 
            this.miContactless.Index = 0;
            this.miContactless.Text = "Contactless";
            this.miContactless.Click += new System.EventHandler(this.miContactless_Click);
            // 
            // miConfiguration
            // 
            this.miConfiguration.Index = 1;
            this.miConfiguration.Text = "Positioner configuration";
            this.miConfiguration.Click += new System.EventHandler(this.miConfiguration_Click);
            // 
            // miBootROM
            // 
            this.miBootROM.Index = 2;
            this.miBootROM.Text = "Boot loader";
            this.miBootROM.Click += new System.EventHandler(this.miBootROM_Click);
            // 
            // miLog
            // 
            this.miLog.Index = 2;
            this.miLog.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.miOpenLog,
                this.miDeleteLog});
            this.miLog.Text = "Log";
            // 
            // miOpenLog
            // 
            this.miOpenLog.Index = 0;
            this.miOpenLog.Text = "Open log";
            this.miOpenLog.Click += new System.EventHandler(this.miOpenLog_Click);
            // 
            // miDeleteLog
            // 
            this.miDeleteLog.Index = 1;
            this.miDeleteLog.Text = "Delete log";
            this.miDeleteLog.Click += new System.EventHandler(this.miDeleteLog_Click);
            // 
            // lstMessages
            // 
            this.lstMessages.BackColor = System.Drawing.SystemColors.Window;
            this.lstMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMessages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstMessages.HorizontalScrollbar = true;
            this.lstMessages.HorizontalExtent = 3000;
            this.lstMessages.IntegralHeight = false;
            this.lstMessages.ItemHeight = 16;
            this.lstMessages.Name = "lstMessages";
            this.lstMessages.TabIndex = 0;
            this.lstMessages.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstMessages_DrawItem);
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.lstMessages);
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Super882";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Appends a line to the message list, coloured by tf. The receive callback calls it from
        /// the library's thread, so it runs the append on the window's thread.
        /// </summary>
        public void PutMessage(string Message, int tf)
        {
            if (InvokeRequired)
            {
                // Invoke is synchronous, so the calling thread waits until the line has been
                // added.
                Invoke(new Action<string, int>(PutMessage), Message, tf);
                return;
            }
            // tf must be 0 to 7 to index messageColors. The colour is added before the item so
            // that lineColors[e.Index] already exists when the new line is drawn.
            lineColors.Add(messageColors[tf]);
            lstMessages.Items.Add(Message);
            // Scrolls so the newest line is visible.
            lstMessages.TopIndex = lstMessages.Items.Count - 1;
        }

        public void PutMessage(string Message, MessageType type)
        {
            PutMessage(Message, (int)type);
        }

        private void lstMessages_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // The list can raise DrawItem with index -1, for example when it is empty, and there
            // is no line to paint then.
            if (e.Index < 0)
                return;
            e.DrawBackground();
            using (Brush brush = new SolidBrush(lineColors[e.Index]))
                e.Graphics.DrawString((string)lstMessages.Items[e.Index], e.Font, brush, e.Bounds.Location);
        }

        /// <summary>
        /// Opens the link over Param.Interface and registers the receive callback. The outcome goes
        /// to the message list; with showError a failure is also shown in a message box.
        /// </summary>
        public bool connect(bool showError)
        {
            bool opened;
            // The native calls take a zero-terminated ASCII string. The same bytes serve as the
            // UDP and TCP address.
            byte[] address = Encoding.ASCII.GetBytes(Param.Ipaddress + "\0");

            // Code 0 opens the serial port, 2 UDP, 5 USB HID, and any other value TCP. Only
            // initComm reports success as a bool; the others return 0 on success.
            switch (Param.Interface)
            {
                case 0:
                    opened = Link882.initComm(Param.ComPort, Param.BaudRate, 1000);
                    break;
                case 2:
                    opened = Link882.udpOpen(Convert.ToInt32(Param.Port), address, 0) == 0;
                    break;
                case 5:
                    opened = Link882.usbHidConnect(Encoding.ASCII.GetBytes(Param.usbPid + "\0")) == 0;
                    break;
                default:
                    opened = Link882.tcpConnect(address, Convert.ToInt32(Param.Port)) == 0;
                    break;
            }

            if (!opened)
            {
                // Param.interfaceList is indexed by the same interface code.
                PutMessage("Connect over " + Param.interfaceList[Param.Interface] + " failed", 0);
                if (showError)
                    MessageBox.Show("Connection failed!", "Super882 Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The receive callback is registered only after the link opened. The delegate is kept
            // in a field, so it stays referenced after this method returns.
            Link882.evFunction = new Link882.EventFunction(Link882.RxEventFunction);
            Link882.setCallBackPointer(Link882.evFunction);
            PutMessage("Connected over " + Param.interfaceList[Param.Interface], 1);
            // Only one of Connect and Disconnect is enabled at a time. Both connect and disconnect
            // update them.
            miConnect.Enabled = false;
            miDisconnect.Enabled = true;
            return true;
        }

        public void disconnect()
        {
            // Mirrors the switch in connect. Param.Interface must still hold the value used to
            // open the link, or a different close call is made.
            switch (Param.Interface)
            {
                case 0:
                    Link882.killComm();
                    break;
                case 2:
                    Link882.udpClose();
                    break;
                case 5:
                    Link882.usbHidKill();
                    break;
                default:
                    Link882.tcpClose();
                    break;
            }
            PutMessage("Disconnected", 2);
            miConnect.Enabled = true;
            miDisconnect.Enabled = false;
        }

        private void miConnect_Click(object sender, System.EventArgs e)
        {
            connect(true);
        }

        private void miDisconnect_Click(object sender, System.EventArgs e)
        {
            disconnect();
        }

        private void miContactless_Click(object sender, System.EventArgs e)
        {
            // A closed form is disposed and cannot be shown again, so a new one replaces it.
            if (formContactless.IsDisposed)
                formContactless = new frmContactless();
            formContactless.Show();
            // Brings the window to the front if it was already open.
            formContactless.Activate();
        }

        private void miConfiguration_Click(object sender, System.EventArgs e)
        {
            // A new instance is made on each click, so several can be open at once.
            new frm900Configuration().Show();
        }

        private void miBootROM_Click(object sender, System.EventArgs e)
        {
            // Same reuse rule as the Contactless form.
            if (formBootROM.IsDisposed)
                formBootROM = new frmBootROM();
            formBootROM.Show();
            formBootROM.Activate();
        }

        private void miOpenLog_Click(object sender, System.EventArgs e)
        {
            log.Open_Log();
        }

        private void miDeleteLog_Click(object sender, System.EventArgs e)
        {
            log.Delete_Log();
        }
    }
}
