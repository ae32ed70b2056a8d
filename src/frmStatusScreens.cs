/*
 * Builds small status windows in code from docked labels, a progress bar and a list box, with no
 * designer layout. frmStatusScreen holds the shared status label and bar. Each subclass passes its
 * title and whether the bar is shown to the base constructor, then adds a bottom-docked label
 * where it needs one. The magstripe and loopback windows derive directly from Form and keep their
 * own controls. Every setter only writes into a control, so the caller decides when and in what
 * order screens are updated.
 */
using System;
using System.Windows.Forms;

namespace Super882
{
    /// <summary>
    /// Base of the screens that Link882's callbacks reach through frmMain: a status line and, for
    /// those that show progress, a progress bar. Each screen below adds only the other members
    /// those callbacks call.
    /// </summary>
    public class frmStatusScreen : Form
    {
        private Label lblStatus = new Label();
        private ProgressBar pbprog = new ProgressBar();

        public frmStatusScreen(string title, bool progress)
        {
            Text = title;
            // The fill label is added before any bottom-docked control. WinForms docks the
            // last-added control first, so the bar or a subclass label takes the bottom edge and
            // this label fills what remains.
            lblStatus.Dock = DockStyle.Fill;
            Controls.Add(lblStatus);
            pbprog.Dock = DockStyle.Bottom;
            // Without progress the bar is still created and setStatus still writes to it, but it
            // is never shown on the form.
            if (progress)
                Controls.Add(pbprog);
        }

        public void setStatus(int percent)
        {
            // Only the upper end is capped, so 130 becomes 100 and shows a full bar. The bar keeps
            // its default range of 0 to 100.
            pbprog.Value = Math.Min(percent, 100);
        }

        public void setStatusText(string status)
        {
            lblStatus.Text = status;
        }
    }

    public class frmProduction : frmStatusScreen
    {
        public frmProduction() : base("Production", true) { }

        public void displayStatus(string msg, int duration)
        {
            setStatusText(msg);
        }
    }

    public class frmFlashLoader : frmStatusScreen
    {
        public frmFlashLoader() : base("Flash Loader", true) { }
    }

    public class frmBoot882 : frmStatusScreen
    {
        public frmBoot882() : base("Boot 882", true) { }

        public void setProgressBar(int percent)
        {
            setStatus(percent);
        }
    }

    public class frmMaintenance : frmStatusScreen
    {
        private Label lblKey = new Label();

        public frmMaintenance() : base("Maintenance", false)
        {
            // Docked at the bottom and added after the base's fill label, so it is laid out first
            // and the status label fills the space above it.
            lblKey.Dock = DockStyle.Bottom;
            Controls.Add(lblKey);
        }

        public void setEnteredKey(int key)
        {
            lblKey.Text = Utility.intToString(key);
        }
    }

    public class frm910Premium : frmStatusScreen
    {
        public frm910Premium() : base("910 Premium", false) { }
    }

    public class frm910Basic : frmStatusScreen
    {
        public frm910Basic() : base("910 Basic", false) { }
    }

    public class frm900 : frmStatusScreen
    {
        private Label lblAck = new Label();

        public frm900() : base("900", false)
        {
            lblAck.Dock = DockStyle.Bottom;
            Controls.Add(lblAck);
        }

        public void setAck(int status)
        {
            // Convert.ToByte throws OverflowException for a status outside 0 to 255, so only
            // byte-sized codes reach DecodeStatus.
            lblAck.Text = Utility.DecodeStatus(Convert.ToByte(status));
        }
    }

    public class frmMagstripe : Form
    {
        private Label lblStatus1 = new Label();
        private Label lblStatus2 = new Label();
        private Label lblStatus3 = new Label();

        public frmMagstripe()
        {
            Text = "Magstripe";
            lblStatus1.Dock = DockStyle.Top;
            lblStatus2.Dock = DockStyle.Top;
            lblStatus3.Dock = DockStyle.Top;
            // Added in reverse order: the last-added Top-docked control is laid out first and gets
            // the topmost slot, so lblStatus1 ends up above lblStatus2 and lblStatus3.
            Controls.Add(lblStatus3);
            Controls.Add(lblStatus2);
            Controls.Add(lblStatus1);
        }

        public void ClearStat()
        {
            lblStatus1.Text = "";
            lblStatus2.Text = "";
            lblStatus3.Text = "";
        }

        public void SetStatus1(byte status)
        {
            lblStatus1.Text = Utility.byteToString(status);
        }

        public void SetStatus2(byte status)
        {
            lblStatus2.Text = Utility.byteToString(status);
        }

        public void SetStatus3(byte status)
        {
            lblStatus3.Text = Utility.byteToString(status);
        }
    }

    public class frmLoopback : Form
    {
        private ListBox lstMessages = new ListBox();

        public frmLoopback()
        {
            Text = "Loopback";
            lstMessages.Dock = DockStyle.Fill;
            Controls.Add(lstMessages);
        }

        public void PutMessage(string Message)
        {
            // Messages only accumulate; nothing here removes or limits the list's items.
            lstMessages.Items.Add(Message);
        }
    }
}
