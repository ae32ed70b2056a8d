using System;
using System.Windows.Forms;

namespace Super882
{
    // The screens that Link882's callbacks reach through frmMain, each with only the members those
    // callbacks call, showing what it is given.

    public class frmProduction : Form
    {
        private ProgressBar pbprog = new ProgressBar();
        private Label lblStatus = new Label();

        public frmProduction()
        {
            Text = "Production";
            lblStatus.Dock = DockStyle.Fill;
            pbprog.Dock = DockStyle.Bottom;
            Controls.Add(lblStatus);
            Controls.Add(pbprog);
        }

        public void setStatus(int percent)
        {
            pbprog.Value = Math.Min(percent, 100);
        }

        public void displayStatus(string msg, int duration)
        {
            lblStatus.Text = msg;
        }
    }

    public class frmFlashLoader : Form
    {
        private ProgressBar pbprog = new ProgressBar();

        public frmFlashLoader()
        {
            Text = "Flash Loader";
            pbprog.Dock = DockStyle.Top;
            Controls.Add(pbprog);
        }

        public void setStatus(int percent)
        {
            pbprog.Value = Math.Min(percent, 100);
        }
    }

    public class frmBoot882 : Form
    {
        private ProgressBar pbprog = new ProgressBar();

        public frmBoot882()
        {
            Text = "Boot 882";
            pbprog.Dock = DockStyle.Top;
            Controls.Add(pbprog);
        }

        public void setProgressBar(int percent)
        {
            pbprog.Value = Math.Min(percent, 100);
        }
    }

    public class frmMaintenance : Form
    {
        private Label lblStatus = new Label();
        private Label lblKey = new Label();

        public frmMaintenance()
        {
            Text = "Maintenance";
            lblStatus.Dock = DockStyle.Top;
            lblKey.Dock = DockStyle.Bottom;
            Controls.Add(lblStatus);
            Controls.Add(lblKey);
        }

        public void setStatusText(string status)
        {
            lblStatus.Text = status;
        }

        public void setEnteredKey(int key)
        {
            lblKey.Text = Utility.intToString(key);
        }
    }

    public class frm910Premium : Form
    {
        private Label lblStatus = new Label();

        public frm910Premium()
        {
            Text = "910 Premium";
            lblStatus.Dock = DockStyle.Fill;
            Controls.Add(lblStatus);
        }

        public void setStatusText(string status)
        {
            lblStatus.Text = status;
        }
    }

    public class frm910Basic : Form
    {
        private Label lblStatus = new Label();

        public frm910Basic()
        {
            Text = "910 Basic";
            lblStatus.Dock = DockStyle.Fill;
            Controls.Add(lblStatus);
        }

        public void setStatusText(string status)
        {
            lblStatus.Text = status;
        }
    }

    public class frm900 : Form
    {
        private Label lblStatus = new Label();
        private Label lblAck = new Label();

        public frm900()
        {
            Text = "900";
            lblStatus.Dock = DockStyle.Top;
            lblAck.Dock = DockStyle.Bottom;
            Controls.Add(lblStatus);
            Controls.Add(lblAck);
        }

        public void setStatusText(string status)
        {
            lblStatus.Text = status;
        }

        public void setAck(int status)
        {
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
            lstMessages.Items.Add(Message);
        }
    }
}
