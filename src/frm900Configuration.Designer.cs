namespace Super882 {
    public partial class frm900Configuration {
        public const int CONFIG_LEN = 100;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtserialnumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtsysaddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox4;
        private rj2_cs.Forms.IPAddressTextBox txtdns2;
        private System.Windows.Forms.Label label6;
        private rj2_cs.Forms.IPAddressTextBox txtdns1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtclientport;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtmacaddress;
        private System.Windows.Forms.Label label12;
        private rj2_cs.Forms.IPAddressTextBox txtserverip;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private rj2_cs.Forms.IPAddressTextBox txtipaddress;
        private rj2_cs.Forms.IPAddressTextBox txtsubnetmask;
        private System.Windows.Forms.Label label16;
        private rj2_cs.Forms.IPAddressTextBox txtgateway;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkrs485s;
        private System.Windows.Forms.CheckBox chkspi1;
        private System.Windows.Forms.CheckBox chkspi0;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkautomaticswitchreport;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtt40igmar;
        private System.Windows.Forms.TextBox txtt210igmar;
        private System.Windows.Forms.TextBox txtt75igmar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtt40noise;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtt210noise;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtt75noise;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtt40th;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtt210th;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtt75th;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbt1coding;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbt4density;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbt3density;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbt2density;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmbt1density;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbt4coding;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbt3coding;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbt2coding;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown valdefined;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown valhico;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown valloco;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbwritecurrent;
        private System.Windows.Forms.CheckBox chkethernet;
        private System.Windows.Forms.CheckBox chkhost;
        private System.Windows.Forms.CheckBox chkusb;
        private System.Windows.Forms.CheckBox chkrs422;
        private System.Windows.Forms.CheckBox chkrs485;
        private System.Windows.Forms.CheckBox chkrs232;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox cmbflow;
        private System.Windows.Forms.ComboBox cmbparameter;
        private System.Windows.Forms.ComboBox cmbbaud;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkautoverify;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown numt4pos;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown numt3pos;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown numt2pos;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown numt1pos;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown numledcur;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtcopyright;
        private System.Windows.Forms.TextBox txtfirmware;
        private System.Windows.Forms.TextBox txtpcb;
        private System.Windows.Forms.TextBox txtmodel;
        private System.Windows.Forms.TextBox txtserial;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox cfglen;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox cfgver;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox cfgcs;
        private System.Windows.Forms.Label label43;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm900Configuration));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtserialnumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtsysaddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkethernet = new System.Windows.Forms.CheckBox();
            this.chkhost = new System.Windows.Forms.CheckBox();
            this.chkusb = new System.Windows.Forms.CheckBox();
            this.chkrs422 = new System.Windows.Forms.CheckBox();
            this.chkrs485 = new System.Windows.Forms.CheckBox();
            this.chkrs232 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbflow = new System.Windows.Forms.ComboBox();
            this.cmbparameter = new System.Windows.Forms.ComboBox();
            this.cmbbaud = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtclientport = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtmacaddress = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtport = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkrs485s = new System.Windows.Forms.CheckBox();
            this.chkspi1 = new System.Windows.Forms.CheckBox();
            this.chkspi0 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.numledcur = new System.Windows.Forms.NumericUpDown();
            this.chkautomaticswitchreport = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtt40igmar = new System.Windows.Forms.TextBox();
            this.txtt210igmar = new System.Windows.Forms.TextBox();
            this.txtt75igmar = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtt40noise = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtt210noise = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtt75noise = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtt40th = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtt210th = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtt75th = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.numt4pos = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.numt3pos = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.numt2pos = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.numt1pos = new System.Windows.Forms.NumericUpDown();
            this.chkautoverify = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.valdefined = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.valhico = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.valloco = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbwritecurrent = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbt4density = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbt3density = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbt2density = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbt1density = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbt4coding = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbt3coding = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbt2coding = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbt1coding = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtcopyright = new System.Windows.Forms.TextBox();
            this.txtfirmware = new System.Windows.Forms.TextBox();
            this.txtpcb = new System.Windows.Forms.TextBox();
            this.txtmodel = new System.Windows.Forms.TextBox();
            this.txtserial = new System.Windows.Forms.TextBox();
            this.button41 = new System.Windows.Forms.Button();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cfgver = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cfglen = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cfgcs = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtdns2 = new rj2_cs.Forms.IPAddressTextBox();
            this.txtdns1 = new rj2_cs.Forms.IPAddressTextBox();
            this.txtserverip = new rj2_cs.Forms.IPAddressTextBox();
            this.txtipaddress = new rj2_cs.Forms.IPAddressTextBox();
            this.txtsubnetmask = new rj2_cs.Forms.IPAddressTextBox();
            this.txtgateway = new rj2_cs.Forms.IPAddressTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numledcur)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numt4pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numt3pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numt2pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numt1pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valdefined)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valhico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valloco)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtserialnumber);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtsysaddress);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(240, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Module";
            // 
            // txtserialnumber
            // 
            this.txtserialnumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtserialnumber.Location = new System.Drawing.Point(106, 47);
            this.txtserialnumber.Name = "txtserialnumber";
            this.txtserialnumber.Size = new System.Drawing.Size(135, 20);
            this.txtserialnumber.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Serial Number:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtsysaddress
            // 
            this.txtsysaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsysaddress.Location = new System.Drawing.Point(106, 21);
            this.txtsysaddress.Name = "txtsysaddress";
            this.txtsysaddress.Size = new System.Drawing.Size(37, 20);
            this.txtsysaddress.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "SysAddress:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkethernet);
            this.groupBox2.Controls.Add(this.chkhost);
            this.groupBox2.Controls.Add(this.chkusb);
            this.groupBox2.Controls.Add(this.chkrs422);
            this.groupBox2.Controls.Add(this.chkrs485);
            this.groupBox2.Controls.Add(this.chkrs232);
            this.groupBox2.Location = new System.Drawing.Point(498, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(243, 82);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Interface";
            // 
            // chkethernet
            // 
            this.chkethernet.AutoSize = true;
            this.chkethernet.Location = new System.Drawing.Point(171, 51);
            this.chkethernet.Name = "chkethernet";
            this.chkethernet.Size = new System.Drawing.Size(66, 17);
            this.chkethernet.TabIndex = 6;
            this.chkethernet.Text = "Ethernet";
            this.chkethernet.UseVisualStyleBackColor = true;
            // 
            // chkhost
            // 
            this.chkhost.AutoSize = true;
            this.chkhost.Location = new System.Drawing.Point(87, 51);
            this.chkhost.Name = "chkhost";
            this.chkhost.Size = new System.Drawing.Size(73, 17);
            this.chkhost.TabIndex = 5;
            this.chkhost.Text = "USB Host";
            this.chkhost.UseVisualStyleBackColor = true;
            // 
            // chkusb
            // 
            this.chkusb.AutoSize = true;
            this.chkusb.Location = new System.Drawing.Point(16, 51);
            this.chkusb.Name = "chkusb";
            this.chkusb.Size = new System.Drawing.Size(48, 17);
            this.chkusb.TabIndex = 4;
            this.chkusb.Text = "USB";
            this.chkusb.UseVisualStyleBackColor = true;
            // 
            // chkrs422
            // 
            this.chkrs422.AutoSize = true;
            this.chkrs422.Location = new System.Drawing.Point(171, 24);
            this.chkrs422.Name = "chkrs422";
            this.chkrs422.Size = new System.Drawing.Size(59, 17);
            this.chkrs422.TabIndex = 3;
            this.chkrs422.Text = "RS422";
            this.chkrs422.UseVisualStyleBackColor = true;
            // 
            // chkrs485
            // 
            this.chkrs485.AutoSize = true;
            this.chkrs485.Location = new System.Drawing.Point(87, 24);
            this.chkrs485.Name = "chkrs485";
            this.chkrs485.Size = new System.Drawing.Size(59, 17);
            this.chkrs485.TabIndex = 2;
            this.chkrs485.Text = "RS485";
            this.chkrs485.UseVisualStyleBackColor = true;
            // 
            // chkrs232
            // 
            this.chkrs232.AutoSize = true;
            this.chkrs232.Location = new System.Drawing.Point(16, 24);
            this.chkrs232.Name = "chkrs232";
            this.chkrs232.Size = new System.Drawing.Size(59, 17);
            this.chkrs232.TabIndex = 1;
            this.chkrs232.Text = "RS232";
            this.chkrs232.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbflow);
            this.groupBox3.Controls.Add(this.cmbparameter);
            this.groupBox3.Controls.Add(this.cmbbaud);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(6, 94);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(251, 140);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Serial";
            // 
            // cmbflow
            // 
            this.cmbflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbflow.FormattingEnabled = true;
            this.cmbflow.Items.AddRange(new object[] {
            "NONE",
            "RTS/CTS",
            "DTR/DSR",
            "XON/XOFF"});
            this.cmbflow.Location = new System.Drawing.Point(85, 90);
            this.cmbflow.Name = "cmbflow";
            this.cmbflow.Size = new System.Drawing.Size(100, 21);
            this.cmbflow.TabIndex = 11;
            // 
            // cmbparameter
            // 
            this.cmbparameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbparameter.FormattingEnabled = true;
            this.cmbparameter.Items.AddRange(new object[] {
            "8N1"});
            this.cmbparameter.Location = new System.Drawing.Point(85, 64);
            this.cmbparameter.Name = "cmbparameter";
            this.cmbparameter.Size = new System.Drawing.Size(100, 21);
            this.cmbparameter.TabIndex = 10;
            // 
            // cmbbaud
            // 
            this.cmbbaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbaud.FormattingEnabled = true;
            this.cmbbaud.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "76800",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cmbbaud.Location = new System.Drawing.Point(85, 38);
            this.cmbbaud.Name = "cmbbaud";
            this.cmbbaud.Size = new System.Drawing.Size(100, 21);
            this.cmbbaud.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 23);
            this.label5.TabIndex = 4;
            this.label5.Text = "Flow Control:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "Parameter:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(17, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Baudrate:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtdns2);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtdns1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtclientport);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtmacaddress);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtserverip);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtport);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtipaddress);
            this.groupBox4.Controls.Add(this.txtsubnetmask);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtgateway);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(263, 94);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(478, 140);
            this.groupBox4.TabIndex = 68;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Network";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(218, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 46;
            this.label6.Text = "DNS Sec.:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(234, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 16);
            this.label7.TabIndex = 44;
            this.label7.Text = "DNS Pri.:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtclientport
            // 
            this.txtclientport.ForeColor = System.Drawing.Color.Black;
            this.txtclientport.Location = new System.Drawing.Point(399, 103);
            this.txtclientport.Name = "txtclientport";
            this.txtclientport.Size = new System.Drawing.Size(36, 20);
            this.txtclientport.TabIndex = 42;
            this.txtclientport.Text = "5000";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(334, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.TabIndex = 41;
            this.label9.Text = "Client Port:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtmacaddress
            // 
            this.txtmacaddress.Enabled = false;
            this.txtmacaddress.Location = new System.Drawing.Point(80, 19);
            this.txtmacaddress.MaxLength = 12;
            this.txtmacaddress.Name = "txtmacaddress";
            this.txtmacaddress.Size = new System.Drawing.Size(120, 20);
            this.txtmacaddress.TabIndex = 37;
            this.txtmacaddress.Text = "0008DC000000";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 36;
            this.label12.Text = "MacAddress:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(24, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 16);
            this.label13.TabIndex = 34;
            this.label13.Text = "Server IP:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtport
            // 
            this.txtport.ForeColor = System.Drawing.Color.Black;
            this.txtport.Location = new System.Drawing.Point(290, 103);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(36, 20);
            this.txtport.TabIndex = 33;
            this.txtport.Text = "5000";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(226, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 16);
            this.label14.TabIndex = 31;
            this.label14.Text = "Server Port:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(16, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 16);
            this.label15.TabIndex = 26;
            this.label15.Text = "IP Address:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(220, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 16);
            this.label16.TabIndex = 27;
            this.label16.Text = "Subnetmask:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(24, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 16);
            this.label17.TabIndex = 28;
            this.label17.Text = "Gateway:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkrs485s);
            this.groupBox5.Controls.Add(this.chkspi1);
            this.groupBox5.Controls.Add(this.chkspi0);
            this.groupBox5.Location = new System.Drawing.Point(500, 240);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(241, 70);
            this.groupBox5.TabIndex = 69;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Slaves";
            // 
            // chkrs485s
            // 
            this.chkrs485s.AutoSize = true;
            this.chkrs485s.Location = new System.Drawing.Point(154, 34);
            this.chkrs485s.Name = "chkrs485s";
            this.chkrs485s.Size = new System.Drawing.Size(59, 17);
            this.chkrs485s.TabIndex = 2;
            this.chkrs485s.Text = "RS485";
            this.chkrs485s.UseVisualStyleBackColor = true;
            // 
            // chkspi1
            // 
            this.chkspi1.AutoSize = true;
            this.chkspi1.Location = new System.Drawing.Point(85, 34);
            this.chkspi1.Name = "chkspi1";
            this.chkspi1.Size = new System.Drawing.Size(49, 17);
            this.chkspi1.TabIndex = 1;
            this.chkspi1.Text = "SPI1";
            this.chkspi1.UseVisualStyleBackColor = true;
            // 
            // chkspi0
            // 
            this.chkspi0.AutoSize = true;
            this.chkspi0.Location = new System.Drawing.Point(19, 34);
            this.chkspi0.Name = "chkspi0";
            this.chkspi0.Size = new System.Drawing.Size(49, 17);
            this.chkspi0.TabIndex = 0;
            this.chkspi0.Text = "SPI0";
            this.chkspi0.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.numledcur);
            this.groupBox6.Controls.Add(this.chkautomaticswitchreport);
            this.groupBox6.Location = new System.Drawing.Point(6, 240);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(487, 70);
            this.groupBox6.TabIndex = 70;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Transport";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(186, 28);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(66, 20);
            this.label41.TabIndex = 21;
            this.label41.Text = "ledCur: %";
            this.label41.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // numledcur
            // 
            this.numledcur.Location = new System.Drawing.Point(258, 31);
            this.numledcur.Name = "numledcur";
            this.numledcur.Size = new System.Drawing.Size(46, 20);
            this.numledcur.TabIndex = 20;
            this.numledcur.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // chkautomaticswitchreport
            // 
            this.chkautomaticswitchreport.AutoSize = true;
            this.chkautomaticswitchreport.Location = new System.Drawing.Point(20, 32);
            this.chkautomaticswitchreport.Name = "chkautomaticswitchreport";
            this.chkautomaticswitchreport.Size = new System.Drawing.Size(143, 17);
            this.chkautomaticswitchreport.TabIndex = 1;
            this.chkautomaticswitchreport.Text = "Automatic Switch Report";
            this.chkautomaticswitchreport.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.txtt40igmar);
            this.groupBox7.Controls.Add(this.txtt210igmar);
            this.groupBox7.Controls.Add(this.txtt75igmar);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.txtt40noise);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.txtt210noise);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.txtt75noise);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.txtt40th);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.txtt210th);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.txtt75th);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Location = new System.Drawing.Point(6, 316);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(268, 244);
            this.groupBox7.TabIndex = 71;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "MagRead";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 177);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 17);
            this.label22.TabIndex = 21;
            this.label22.Text = "t40IgMar:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 151);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 17);
            this.label21.TabIndex = 20;
            this.label21.Text = "t210IgMar:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtt40igmar
            // 
            this.txtt40igmar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt40igmar.Location = new System.Drawing.Point(77, 177);
            this.txtt40igmar.Name = "txtt40igmar";
            this.txtt40igmar.Size = new System.Drawing.Size(47, 20);
            this.txtt40igmar.TabIndex = 19;
            // 
            // txtt210igmar
            // 
            this.txtt210igmar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt210igmar.Location = new System.Drawing.Point(77, 151);
            this.txtt210igmar.Name = "txtt210igmar";
            this.txtt210igmar.Size = new System.Drawing.Size(47, 20);
            this.txtt210igmar.TabIndex = 17;
            // 
            // txtt75igmar
            // 
            this.txtt75igmar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt75igmar.Location = new System.Drawing.Point(77, 125);
            this.txtt75igmar.Name = "txtt75igmar";
            this.txtt75igmar.Size = new System.Drawing.Size(47, 20);
            this.txtt75igmar.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 17);
            this.label23.TabIndex = 14;
            this.label23.Text = "t75IgMar:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtt40noise
            // 
            this.txtt40noise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt40noise.Location = new System.Drawing.Point(212, 78);
            this.txtt40noise.Name = "txtt40noise";
            this.txtt40noise.Size = new System.Drawing.Size(45, 20);
            this.txtt40noise.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(143, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 17);
            this.label18.TabIndex = 12;
            this.label18.Text = "t40Noise:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtt210noise
            // 
            this.txtt210noise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt210noise.Location = new System.Drawing.Point(212, 52);
            this.txtt210noise.Name = "txtt210noise";
            this.txtt210noise.Size = new System.Drawing.Size(45, 20);
            this.txtt210noise.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(143, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 17);
            this.label19.TabIndex = 10;
            this.label19.Text = "t210Noise:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtt75noise
            // 
            this.txtt75noise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt75noise.Location = new System.Drawing.Point(212, 26);
            this.txtt75noise.Name = "txtt75noise";
            this.txtt75noise.Size = new System.Drawing.Size(45, 20);
            this.txtt75noise.TabIndex = 9;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(143, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 17);
            this.label20.TabIndex = 8;
            this.label20.Text = "t75Noise:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtt40th
            // 
            this.txtt40th.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt40th.Location = new System.Drawing.Point(77, 78);
            this.txtt40th.Name = "txtt40th";
            this.txtt40th.Size = new System.Drawing.Size(47, 20);
            this.txtt40th.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 17);
            this.label11.TabIndex = 6;
            this.label11.Text = "t40Th:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtt210th
            // 
            this.txtt210th.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt210th.Location = new System.Drawing.Point(77, 52);
            this.txtt210th.Name = "txtt210th";
            this.txtt210th.Size = new System.Drawing.Size(47, 20);
            this.txtt210th.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 17);
            this.label10.TabIndex = 4;
            this.label10.Text = "t210Th:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtt75th
            // 
            this.txtt75th.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtt75th.Location = new System.Drawing.Point(77, 26);
            this.txtt75th.Name = "txtt75th";
            this.txtt75th.Size = new System.Drawing.Size(47, 20);
            this.txtt75th.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "t75Th:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.numt4pos);
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Controls.Add(this.numt3pos);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.numt2pos);
            this.groupBox8.Controls.Add(this.label36);
            this.groupBox8.Controls.Add(this.numt1pos);
            this.groupBox8.Controls.Add(this.chkautoverify);
            this.groupBox8.Controls.Add(this.label35);
            this.groupBox8.Controls.Add(this.valdefined);
            this.groupBox8.Controls.Add(this.label34);
            this.groupBox8.Controls.Add(this.valhico);
            this.groupBox8.Controls.Add(this.label33);
            this.groupBox8.Controls.Add(this.valloco);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Controls.Add(this.cmbwritecurrent);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.cmbt4density);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.cmbt3density);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.cmbt2density);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.cmbt1density);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.cmbt4coding);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.cmbt3coding);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.cmbt2coding);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.cmbt1coding);
            this.groupBox8.Location = new System.Drawing.Point(280, 316);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(461, 246);
            this.groupBox8.TabIndex = 72;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "MagWrite";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(140, 199);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 20);
            this.label39.TabIndex = 32;
            this.label39.Text = "T4WPos:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // numt4pos
            // 
            this.numt4pos.Location = new System.Drawing.Point(205, 202);
            this.numt4pos.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numt4pos.Name = "numt4pos";
            this.numt4pos.Size = new System.Drawing.Size(46, 20);
            this.numt4pos.TabIndex = 31;
            this.numt4pos.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(140, 168);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(59, 20);
            this.label38.TabIndex = 30;
            this.label38.Text = "T3WPos:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // numt3pos
            // 
            this.numt3pos.Location = new System.Drawing.Point(205, 171);
            this.numt3pos.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numt3pos.Name = "numt3pos";
            this.numt3pos.Size = new System.Drawing.Size(46, 20);
            this.numt3pos.TabIndex = 29;
            this.numt3pos.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(16, 199);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 20);
            this.label37.TabIndex = 28;
            this.label37.Text = "T2WPos:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // numt2pos
            // 
            this.numt2pos.Location = new System.Drawing.Point(81, 202);
            this.numt2pos.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numt2pos.Name = "numt2pos";
            this.numt2pos.Size = new System.Drawing.Size(46, 20);
            this.numt2pos.TabIndex = 27;
            this.numt2pos.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(16, 168);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 20);
            this.label36.TabIndex = 26;
            this.label36.Text = "T1WPos:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // numt1pos
            // 
            this.numt1pos.Location = new System.Drawing.Point(81, 171);
            this.numt1pos.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numt1pos.Name = "numt1pos";
            this.numt1pos.Size = new System.Drawing.Size(46, 20);
            this.numt1pos.TabIndex = 25;
            this.numt1pos.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // chkautoverify
            // 
            this.chkautoverify.AutoSize = true;
            this.chkautoverify.Location = new System.Drawing.Point(193, 143);
            this.chkautoverify.Name = "chkautoverify";
            this.chkautoverify.Size = new System.Drawing.Size(68, 17);
            this.chkautoverify.TabIndex = 24;
            this.chkautoverify.Text = "AutVerify";
            this.chkautoverify.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(263, 202);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(81, 20);
            this.label35.TabIndex = 23;
            this.label35.Text = "DEFINED: %";
            this.label35.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // valdefined
            // 
            this.valdefined.Location = new System.Drawing.Point(350, 205);
            this.valdefined.Name = "valdefined";
            this.valdefined.Size = new System.Drawing.Size(46, 20);
            this.valdefined.TabIndex = 22;
            this.valdefined.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(273, 176);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(71, 20);
            this.label34.TabIndex = 21;
            this.label34.Text = "HICO: %";
            this.label34.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // valhico
            // 
            this.valhico.Location = new System.Drawing.Point(350, 179);
            this.valhico.Name = "valhico";
            this.valhico.Size = new System.Drawing.Size(46, 20);
            this.valhico.TabIndex = 20;
            this.valhico.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(260, 150);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(84, 20);
            this.label33.TabIndex = 19;
            this.label33.Text = "LOCO: %";
            this.label33.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // valloco
            // 
            this.valloco.Location = new System.Drawing.Point(350, 153);
            this.valloco.Name = "valloco";
            this.valloco.Size = new System.Drawing.Size(46, 20);
            this.valloco.TabIndex = 18;
            this.valloco.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 136);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 20);
            this.label32.TabIndex = 17;
            this.label32.Text = "Write Current:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbwritecurrent
            // 
            this.cmbwritecurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbwritecurrent.FormattingEnabled = true;
            this.cmbwritecurrent.Items.AddRange(new object[] {
            "LOCO",
            "HICO",
            "DEFINED"});
            this.cmbwritecurrent.Location = new System.Drawing.Point(107, 139);
            this.cmbwritecurrent.Name = "cmbwritecurrent";
            this.cmbwritecurrent.Size = new System.Drawing.Size(76, 21);
            this.cmbwritecurrent.TabIndex = 16;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(257, 103);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(91, 20);
            this.label31.TabIndex = 15;
            this.label31.Text = "T4 Density:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt4density
            // 
            this.cmbt4density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt4density.FormattingEnabled = true;
            this.cmbt4density.Items.AddRange(new object[] {
            "Default",
            "75 BPI",
            "210 BPI",
            "40 BPI"});
            this.cmbt4density.Location = new System.Drawing.Point(350, 106);
            this.cmbt4density.Name = "cmbt4density";
            this.cmbt4density.Size = new System.Drawing.Size(85, 21);
            this.cmbt4density.TabIndex = 14;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(257, 76);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(91, 20);
            this.label30.TabIndex = 13;
            this.label30.Text = "T3 Density:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt3density
            // 
            this.cmbt3density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt3density.FormattingEnabled = true;
            this.cmbt3density.Items.AddRange(new object[] {
            "Default",
            "75 BPI",
            "210 BPI",
            "40 BPI"});
            this.cmbt3density.Location = new System.Drawing.Point(350, 79);
            this.cmbt3density.Name = "cmbt3density";
            this.cmbt3density.Size = new System.Drawing.Size(85, 21);
            this.cmbt3density.TabIndex = 12;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(257, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(91, 20);
            this.label29.TabIndex = 11;
            this.label29.Text = "T2 Density:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt2density
            // 
            this.cmbt2density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt2density.FormattingEnabled = true;
            this.cmbt2density.Items.AddRange(new object[] {
            "Default",
            "75 BPI",
            "210 BPI",
            "40 BPI"});
            this.cmbt2density.Location = new System.Drawing.Point(350, 52);
            this.cmbt2density.Name = "cmbt2density";
            this.cmbt2density.Size = new System.Drawing.Size(85, 21);
            this.cmbt2density.TabIndex = 10;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(257, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 20);
            this.label28.TabIndex = 9;
            this.label28.Text = "T1 Density:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt1density
            // 
            this.cmbt1density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt1density.FormattingEnabled = true;
            this.cmbt1density.Items.AddRange(new object[] {
            "Default",
            "75 BPI",
            "210 BPI",
            "40 BPI"});
            this.cmbt1density.Location = new System.Drawing.Point(350, 25);
            this.cmbt1density.Name = "cmbt1density";
            this.cmbt1density.Size = new System.Drawing.Size(85, 21);
            this.cmbt1density.TabIndex = 8;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 100);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 20);
            this.label27.TabIndex = 7;
            this.label27.Text = "T4 Coding:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt4coding
            // 
            this.cmbt4coding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt4coding.FormattingEnabled = true;
            this.cmbt4coding.Items.AddRange(new object[] {
            "7-Bit (ISO Track1)",
            "5-Bit (ISO Track2)",
            "5-Bit (ISO Track3)",
            "Transparent",
            "5-Bit AS (Middle Track)"});
            this.cmbt4coding.Location = new System.Drawing.Point(107, 103);
            this.cmbt4coding.Name = "cmbt4coding";
            this.cmbt4coding.Size = new System.Drawing.Size(134, 21);
            this.cmbt4coding.TabIndex = 6;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 74);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(91, 20);
            this.label26.TabIndex = 5;
            this.label26.Text = "T3 Coding:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt3coding
            // 
            this.cmbt3coding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt3coding.FormattingEnabled = true;
            this.cmbt3coding.Items.AddRange(new object[] {
            "7-Bit (ISO Track1)",
            "5-Bit (ISO Track2)",
            "5-Bit (ISO Track3)",
            "Transparent",
            "5-Bit AS (Middle Track)"});
            this.cmbt3coding.Location = new System.Drawing.Point(107, 77);
            this.cmbt3coding.Name = "cmbt3coding";
            this.cmbt3coding.Size = new System.Drawing.Size(134, 21);
            this.cmbt3coding.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 48);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 20);
            this.label25.TabIndex = 3;
            this.label25.Text = "T2 Coding:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt2coding
            // 
            this.cmbt2coding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt2coding.FormattingEnabled = true;
            this.cmbt2coding.Items.AddRange(new object[] {
            "7-Bit (ISO Track1)",
            "5-Bit (ISO Track2)",
            "5-Bit (ISO Track3)",
            "Transparent",
            "5-Bit AS (Middle Track)"});
            this.cmbt2coding.Location = new System.Drawing.Point(107, 51);
            this.cmbt2coding.Name = "cmbt2coding";
            this.cmbt2coding.Size = new System.Drawing.Size(134, 21);
            this.cmbt2coding.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 20);
            this.label24.TabIndex = 1;
            this.label24.Text = "T1 Coding:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cmbt1coding
            // 
            this.cmbt1coding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbt1coding.FormattingEnabled = true;
            this.cmbt1coding.Items.AddRange(new object[] {
            "7-Bit (ISO Track1)",
            "5-Bit (ISO Track2)",
            "5-Bit (ISO Track3)",
            "Transparent",
            "5-Bit AS (Middle Track)"});
            this.cmbt1coding.Location = new System.Drawing.Point(107, 25);
            this.cmbt1coding.Name = "cmbt1coding";
            this.cmbt1coding.Size = new System.Drawing.Size(134, 21);
            this.cmbt1coding.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(473, 568);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 51);
            this.button2.TabIndex = 73;
            this.button2.Text = "Save CONFIG";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.ForeColor = System.Drawing.Color.Green;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(615, 568);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(126, 51);
            this.button3.TabIndex = 74;
            this.button3.Text = "Read CONFIG";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.ForeColor = System.Drawing.Color.Black;
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(6, 568);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(101, 51);
            this.button4.TabIndex = 73;
            this.button4.Text = "...Import";
            this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(118, 568);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(101, 51);
            this.button5.TabIndex = 73;
            this.button5.Text = "Export...";
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 651);
            this.tabControl1.TabIndex = 75;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.button5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(752, 625);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "CONFIG";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(752, 625);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "INFO";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtcopyright);
            this.groupBox9.Controls.Add(this.txtfirmware);
            this.groupBox9.Controls.Add(this.txtpcb);
            this.groupBox9.Controls.Add(this.txtmodel);
            this.groupBox9.Controls.Add(this.txtserial);
            this.groupBox9.Controls.Add(this.button41);
            this.groupBox9.Controls.Add(this.label100);
            this.groupBox9.Controls.Add(this.label99);
            this.groupBox9.Controls.Add(this.label87);
            this.groupBox9.Controls.Add(this.label98);
            this.groupBox9.Controls.Add(this.label101);
            this.groupBox9.Location = new System.Drawing.Point(16, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(559, 219);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Info";
            // 
            // txtcopyright
            // 
            this.txtcopyright.BackColor = System.Drawing.SystemColors.Window;
            this.txtcopyright.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcopyright.Enabled = false;
            this.txtcopyright.ForeColor = System.Drawing.Color.Black;
            this.txtcopyright.Location = new System.Drawing.Point(120, 78);
            this.txtcopyright.Name = "txtcopyright";
            this.txtcopyright.Size = new System.Drawing.Size(418, 20);
            this.txtcopyright.TabIndex = 92;
            // 
            // txtfirmware
            // 
            this.txtfirmware.BackColor = System.Drawing.SystemColors.Window;
            this.txtfirmware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtfirmware.Enabled = false;
            this.txtfirmware.ForeColor = System.Drawing.Color.Black;
            this.txtfirmware.Location = new System.Drawing.Point(120, 54);
            this.txtfirmware.Name = "txtfirmware";
            this.txtfirmware.Size = new System.Drawing.Size(96, 20);
            this.txtfirmware.TabIndex = 79;
            // 
            // txtpcb
            // 
            this.txtpcb.BackColor = System.Drawing.SystemColors.Window;
            this.txtpcb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpcb.Enabled = false;
            this.txtpcb.ForeColor = System.Drawing.Color.Black;
            this.txtpcb.Location = new System.Drawing.Point(120, 126);
            this.txtpcb.Name = "txtpcb";
            this.txtpcb.Size = new System.Drawing.Size(96, 20);
            this.txtpcb.TabIndex = 84;
            // 
            // txtmodel
            // 
            this.txtmodel.BackColor = System.Drawing.SystemColors.Window;
            this.txtmodel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmodel.Enabled = false;
            this.txtmodel.ForeColor = System.Drawing.Color.Black;
            this.txtmodel.Location = new System.Drawing.Point(120, 102);
            this.txtmodel.Name = "txtmodel";
            this.txtmodel.Size = new System.Drawing.Size(96, 20);
            this.txtmodel.TabIndex = 82;
            // 
            // txtserial
            // 
            this.txtserial.BackColor = System.Drawing.SystemColors.Window;
            this.txtserial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtserial.Enabled = false;
            this.txtserial.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtserial.Location = new System.Drawing.Point(120, 30);
            this.txtserial.Name = "txtserial";
            this.txtserial.Size = new System.Drawing.Size(88, 20);
            this.txtserial.TabIndex = 90;
            // 
            // button41
            // 
            this.button41.BackColor = System.Drawing.SystemColors.Control;
            this.button41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button41.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button41.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button41.Location = new System.Drawing.Point(120, 166);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(96, 29);
            this.button41.TabIndex = 91;
            this.button41.Text = "Get Info";
            this.button41.UseVisualStyleBackColor = false;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // label100
            // 
            this.label100.ForeColor = System.Drawing.Color.Black;
            this.label100.Location = new System.Drawing.Point(24, 78);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(96, 16);
            this.label100.TabIndex = 80;
            this.label100.Text = "Ver. && Copyright:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label99
            // 
            this.label99.ForeColor = System.Drawing.Color.Black;
            this.label99.Location = new System.Drawing.Point(24, 102);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(96, 16);
            this.label99.TabIndex = 81;
            this.label99.Text = "Model:";
            this.label99.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label87
            // 
            this.label87.ForeColor = System.Drawing.Color.Black;
            this.label87.Location = new System.Drawing.Point(56, 30);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(64, 16);
            this.label87.TabIndex = 89;
            this.label87.Text = "Serial:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label98
            // 
            this.label98.ForeColor = System.Drawing.Color.Black;
            this.label98.Location = new System.Drawing.Point(24, 126);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(96, 16);
            this.label98.TabIndex = 83;
            this.label98.Text = "Electronic Board:";
            this.label98.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label101
            // 
            this.label101.ForeColor = System.Drawing.Color.Black;
            this.label101.Location = new System.Drawing.Point(24, 54);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(96, 16);
            this.label101.TabIndex = 78;
            this.label101.Text = "Firmware Version:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cfgcs);
            this.groupBox10.Controls.Add(this.label43);
            this.groupBox10.Controls.Add(this.cfglen);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.cfgver);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(228, 82);
            this.groupBox10.TabIndex = 75;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Config";
            // 
            // cfgver
            // 
            this.cfgver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cfgver.Enabled = false;
            this.cfgver.Location = new System.Drawing.Point(78, 24);
            this.cfgver.Name = "cfgver";
            this.cfgver.Size = new System.Drawing.Size(47, 20);
            this.cfgver.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(9, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(63, 17);
            this.label40.TabIndex = 4;
            this.label40.Text = "Version:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cfglen
            // 
            this.cfglen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cfglen.Enabled = false;
            this.cfglen.Location = new System.Drawing.Point(78, 51);
            this.cfglen.Name = "cfglen";
            this.cfglen.Size = new System.Drawing.Size(47, 20);
            this.cfglen.TabIndex = 7;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(9, 51);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(63, 17);
            this.label42.TabIndex = 6;
            this.label42.Text = "Len:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cfgcs
            // 
            this.cfgcs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cfgcs.Enabled = false;
            this.cfgcs.Location = new System.Drawing.Point(175, 51);
            this.cfgcs.Name = "cfgcs";
            this.cfgcs.Size = new System.Drawing.Size(47, 20);
            this.cfgcs.TabIndex = 9;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(132, 50);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(37, 17);
            this.label43.TabIndex = 8;
            this.label43.Text = "CS:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtdns2
            // 
            this.txtdns2.Location = new System.Drawing.Point(290, 69);
            this.txtdns2.Name = "txtdns2";
            this.txtdns2.Size = new System.Drawing.Size(120, 20);
            this.txtdns2.TabIndex = 47;
            // 
            // txtdns1
            // 
            this.txtdns1.Location = new System.Drawing.Point(290, 44);
            this.txtdns1.Name = "txtdns1";
            this.txtdns1.Size = new System.Drawing.Size(120, 20);
            this.txtdns1.TabIndex = 45;
            // 
            // txtserverip
            // 
            this.txtserverip.Location = new System.Drawing.Point(80, 69);
            this.txtserverip.Name = "txtserverip";
            this.txtserverip.Size = new System.Drawing.Size(120, 20);
            this.txtserverip.TabIndex = 35;
            // 
            // txtipaddress
            // 
            this.txtipaddress.Location = new System.Drawing.Point(80, 104);
            this.txtipaddress.Name = "txtipaddress";
            this.txtipaddress.Size = new System.Drawing.Size(120, 20);
            this.txtipaddress.TabIndex = 29;
            // 
            // txtsubnetmask
            // 
            this.txtsubnetmask.Location = new System.Drawing.Point(290, 19);
            this.txtsubnetmask.Name = "txtsubnetmask";
            this.txtsubnetmask.Size = new System.Drawing.Size(120, 20);
            this.txtsubnetmask.TabIndex = 32;
            // 
            // txtgateway
            // 
            this.txtgateway.Location = new System.Drawing.Point(80, 44);
            this.txtgateway.Name = "txtgateway";
            this.txtgateway.Size = new System.Drawing.Size(120, 20);
            this.txtgateway.TabIndex = 30;
            // 
            // frm900Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 673);
            this.Controls.Add(this.tabControl1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm900Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.frm900Configuration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numledcur)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numt4pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numt3pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numt2pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numt1pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valdefined)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valhico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valloco)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
