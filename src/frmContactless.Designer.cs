namespace Super882 {
    public partial class frmContactless {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button94;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.ComboBox cmbdridsi;
        private System.Windows.Forms.Button button116;
        private System.Windows.Forms.Button button133;
        private System.Windows.Forms.Button button132;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.Button button136;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ComboBox comboanticol1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button185;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button113;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown updownslot;
        private System.Windows.Forms.Button button91;
        private System.Windows.Forms.Button button90;
        private System.Windows.Forms.Button button115;
        private System.Windows.Forms.Button button92;
        private System.Windows.Forms.Button button114;
        private System.Windows.Forms.Button button93;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboxblock;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button105;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txthex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtascii;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtcount;
        private System.Windows.Forms.TextBox txtascii2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtval;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbtransfer;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button146;
        private System.Windows.Forms.Button button144;
        private System.Windows.Forms.Button button145;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtsnd;
        private System.Windows.Forms.Button button147;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbltclen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtrcv;
        private System.Windows.Forms.Button button143;
        private System.Windows.Forms.Button button142;
        private System.Windows.Forms.Button button141;
        private System.Windows.Forms.Button button140;
        private System.Windows.Forms.Button button139;
        private System.Windows.Forms.Button button138;
        private System.Windows.Forms.Button button137;
        private System.Windows.Forms.Button button80;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button186;
        private System.Windows.Forms.Button button187;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txttime;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtcmd;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtstatus;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtnbytessent;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtnbytestosend;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtnbytesreceived;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtnbitsreceived;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtirqsource;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtcollposition;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtcollision;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txterrflags;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtsaveerrstate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtrxalignwa;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtdisturbacefilter;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtrx;
        private System.Windows.Forms.Label lblerr;
        private System.Windows.Forms.Label lblirq;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button button196;
        private System.Windows.Forms.Button button197;
        private System.Windows.Forms.Button button198;
        private System.Windows.Forms.Button button199;
        private System.Windows.Forms.ListBox dumplist;
        private System.Windows.Forms.ListBox dumplist2;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button39 = new System.Windows.Forms.Button();
            this.button94 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.cmbdridsi = new System.Windows.Forms.ComboBox();
            this.button116 = new System.Windows.Forms.Button();
            this.button133 = new System.Windows.Forms.Button();
            this.button132 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.button136 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.comboanticol1 = new System.Windows.Forms.ComboBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button185 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button113 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.updownslot = new System.Windows.Forms.NumericUpDown();
            this.button91 = new System.Windows.Forms.Button();
            this.button90 = new System.Windows.Forms.Button();
            this.button115 = new System.Windows.Forms.Button();
            this.button92 = new System.Windows.Forms.Button();
            this.button114 = new System.Windows.Forms.Button();
            this.button93 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboxblock = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button105 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txthex = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtascii = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtcount = new System.Windows.Forms.TextBox();
            this.txtascii2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtval = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbtransfer = new System.Windows.Forms.ComboBox();
            this.button20 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button146 = new System.Windows.Forms.Button();
            this.button144 = new System.Windows.Forms.Button();
            this.button145 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtsnd = new System.Windows.Forms.TextBox();
            this.button147 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lbltclen = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtrcv = new System.Windows.Forms.TextBox();
            this.button143 = new System.Windows.Forms.Button();
            this.button142 = new System.Windows.Forms.Button();
            this.button141 = new System.Windows.Forms.Button();
            this.button140 = new System.Windows.Forms.Button();
            this.button139 = new System.Windows.Forms.Button();
            this.button138 = new System.Windows.Forms.Button();
            this.button137 = new System.Windows.Forms.Button();
            this.button80 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.button186 = new System.Windows.Forms.Button();
            this.button187 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.txttime = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button36 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button38 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button14 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtcmd = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtstatus = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtnbytessent = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtnbytestosend = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtnbytesreceived = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtnbitsreceived = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtirqsource = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtcollposition = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtcollision = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txterrflags = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtsaveerrstate = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtrxalignwa = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtdisturbacefilter = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtrx = new System.Windows.Forms.TextBox();
            this.lblerr = new System.Windows.Forms.Label();
            this.lblirq = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button196 = new System.Windows.Forms.Button();
            this.button197 = new System.Windows.Forms.Button();
            this.button198 = new System.Windows.Forms.Button();
            this.button199 = new System.Windows.Forms.Button();
            this.dumplist = new System.Windows.Forms.ListBox();
            this.dumplist2 = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updownslot)).BeginInit();
            this.SuspendLayout();
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(8, 19);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(96, 23);
            this.button39.TabIndex = 0;
            this.button39.Text = "Type A init";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button94
            // 
            this.button94.Location = new System.Drawing.Point(110, 19);
            this.button94.Name = "button94";
            this.button94.Size = new System.Drawing.Size(96, 23);
            this.button94.TabIndex = 1;
            this.button94.Text = "Type B init";
            this.button94.UseVisualStyleBackColor = true;
            this.button94.Click += new System.EventHandler(this.button94_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(212, 19);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(96, 23);
            this.button26.TabIndex = 2;
            this.button26.Text = "Kill field";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(314, 19);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(96, 23);
            this.button28.TabIndex = 3;
            this.button28.Text = "RF off";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 46);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Reset phase";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(110, 46);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(96, 23);
            this.button29.TabIndex = 5;
            this.button29.Text = "RF reset";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(212, 46);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(96, 23);
            this.button46.TabIndex = 6;
            this.button46.Text = "RF on A";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(314, 46);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(96, 23);
            this.button40.TabIndex = 7;
            this.button40.Text = "RF on B";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(8, 73);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(96, 23);
            this.button43.TabIndex = 8;
            this.button43.Text = "RF on A+B";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // cmbdridsi
            // 
            this.cmbdridsi.Items.AddRange(new object[] {
            "106 kbit/s",
            "212 kbit/s",
            "424 kbit/s",
            "848 kbit/s"});
            this.cmbdridsi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdridsi.Location = new System.Drawing.Point(110, 73);
            this.cmbdridsi.Name = "cmbdridsi";
            this.cmbdridsi.Size = new System.Drawing.Size(96, 20);
            this.cmbdridsi.TabIndex = 9;
            // 
            // button116
            // 
            this.button116.Location = new System.Drawing.Point(212, 73);
            this.button116.Name = "button116";
            this.button116.Size = new System.Drawing.Size(96, 23);
            this.button116.TabIndex = 10;
            this.button116.Text = "Set DRI/DSI";
            this.button116.UseVisualStyleBackColor = true;
            this.button116.Click += new System.EventHandler(this.button116_Click);
            // 
            // button133
            // 
            this.button133.Location = new System.Drawing.Point(8, 100);
            this.button133.Name = "button133";
            this.button133.Size = new System.Drawing.Size(96, 23);
            this.button133.TabIndex = 11;
            this.button133.Text = "Mode 1";
            this.button133.UseVisualStyleBackColor = true;
            this.button133.Click += new System.EventHandler(this.button133_Click);
            // 
            // button132
            // 
            this.button132.Location = new System.Drawing.Point(110, 100);
            this.button132.Name = "button132";
            this.button132.Size = new System.Drawing.Size(96, 23);
            this.button132.TabIndex = 12;
            this.button132.Text = "Mode 2";
            this.button132.UseVisualStyleBackColor = true;
            this.button132.Click += new System.EventHandler(this.button132_Click);
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(212, 100);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(96, 23);
            this.button71.TabIndex = 13;
            this.button71.Text = "Mode 3";
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button136
            // 
            this.button136.Location = new System.Drawing.Point(314, 100);
            this.button136.Name = "button136";
            this.button136.Size = new System.Drawing.Size(96, 23);
            this.button136.TabIndex = 14;
            this.button136.Text = "Mode 4";
            this.button136.UseVisualStyleBackColor = true;
            this.button136.Click += new System.EventHandler(this.button136_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button39);
            this.groupBox1.Controls.Add(this.button94);
            this.groupBox1.Controls.Add(this.button26);
            this.groupBox1.Controls.Add(this.button28);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button29);
            this.groupBox1.Controls.Add(this.button46);
            this.groupBox1.Controls.Add(this.button40);
            this.groupBox1.Controls.Add(this.button43);
            this.groupBox1.Controls.Add(this.cmbdridsi);
            this.groupBox1.Controls.Add(this.button116);
            this.groupBox1.Controls.Add(this.button133);
            this.groupBox1.Controls.Add(this.button132);
            this.groupBox1.Controls.Add(this.button71);
            this.groupBox1.Controls.Add(this.button136);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 131);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RF and reader";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(8, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(96, 23);
            this.button4.TabIndex = 16;
            this.button4.Text = "WUPA";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(110, 19);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(96, 23);
            this.button5.TabIndex = 17;
            this.button5.Text = "REQA";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(212, 19);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(96, 23);
            this.button6.TabIndex = 18;
            this.button6.Text = "HALT";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // comboanticol1
            // 
            this.comboanticol1.Items.AddRange(new object[] {
            "93",
            "95",
            "97"});
            this.comboanticol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboanticol1.Location = new System.Drawing.Point(8, 46);
            this.comboanticol1.Name = "comboanticol1";
            this.comboanticol1.Size = new System.Drawing.Size(96, 20);
            this.comboanticol1.TabIndex = 19;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(110, 46);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(96, 23);
            this.button7.TabIndex = 20;
            this.button7.Text = "Anticollision";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(212, 46);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(96, 23);
            this.button10.TabIndex = 21;
            this.button10.Text = "Select";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button185
            // 
            this.button185.Location = new System.Drawing.Point(8, 73);
            this.button185.Name = "button185";
            this.button185.Size = new System.Drawing.Size(96, 23);
            this.button185.TabIndex = 22;
            this.button185.Text = "Anticoll+Select";
            this.button185.UseVisualStyleBackColor = true;
            this.button185.Click += new System.EventHandler(this.button185_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(110, 73);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(96, 23);
            this.button22.TabIndex = 23;
            this.button22.Text = "RATS";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button113
            // 
            this.button113.Location = new System.Drawing.Point(212, 73);
            this.button113.Name = "button113";
            this.button113.Size = new System.Drawing.Size(96, 23);
            this.button113.TabIndex = 24;
            this.button113.Text = "PPS";
            this.button113.UseVisualStyleBackColor = true;
            this.button113.Click += new System.EventHandler(this.button113_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.comboanticol1);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Controls.Add(this.button185);
            this.groupBox2.Controls.Add(this.button22);
            this.groupBox2.Controls.Add(this.button113);
            this.groupBox2.Location = new System.Drawing.Point(8, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 104);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Type A";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Slots";
            // 
            // updownslot
            // 
            this.updownslot.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.updownslot.Location = new System.Drawing.Point(74, 19);
            this.updownslot.Name = "updownslot";
            this.updownslot.Size = new System.Drawing.Size(60, 20);
            this.updownslot.TabIndex = 27;
            // 
            // button91
            // 
            this.button91.Location = new System.Drawing.Point(140, 19);
            this.button91.Name = "button91";
            this.button91.Size = new System.Drawing.Size(96, 23);
            this.button91.TabIndex = 28;
            this.button91.Text = "REQB";
            this.button91.UseVisualStyleBackColor = true;
            this.button91.Click += new System.EventHandler(this.button91_Click);
            // 
            // button90
            // 
            this.button90.Location = new System.Drawing.Point(242, 19);
            this.button90.Name = "button90";
            this.button90.Size = new System.Drawing.Size(96, 23);
            this.button90.TabIndex = 29;
            this.button90.Text = "WUPB";
            this.button90.UseVisualStyleBackColor = true;
            this.button90.Click += new System.EventHandler(this.button90_Click);
            // 
            // button115
            // 
            this.button115.Location = new System.Drawing.Point(8, 46);
            this.button115.Name = "button115";
            this.button115.Size = new System.Drawing.Size(96, 23);
            this.button115.TabIndex = 30;
            this.button115.Text = "Slot marker";
            this.button115.UseVisualStyleBackColor = true;
            this.button115.Click += new System.EventHandler(this.button115_Click);
            // 
            // button92
            // 
            this.button92.Location = new System.Drawing.Point(110, 46);
            this.button92.Name = "button92";
            this.button92.Size = new System.Drawing.Size(96, 23);
            this.button92.TabIndex = 31;
            this.button92.Text = "ATTRIB";
            this.button92.UseVisualStyleBackColor = true;
            this.button92.Click += new System.EventHandler(this.button92_Click);
            // 
            // button114
            // 
            this.button114.Location = new System.Drawing.Point(212, 46);
            this.button114.Name = "button114";
            this.button114.Size = new System.Drawing.Size(96, 23);
            this.button114.TabIndex = 32;
            this.button114.Text = "ATTRIB HBR";
            this.button114.UseVisualStyleBackColor = true;
            this.button114.Click += new System.EventHandler(this.button114_Click);
            // 
            // button93
            // 
            this.button93.Location = new System.Drawing.Point(314, 46);
            this.button93.Name = "button93";
            this.button93.Size = new System.Drawing.Size(96, 23);
            this.button93.TabIndex = 33;
            this.button93.Text = "HALTB";
            this.button93.UseVisualStyleBackColor = true;
            this.button93.Click += new System.EventHandler(this.button93_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.updownslot);
            this.groupBox6.Controls.Add(this.button91);
            this.groupBox6.Controls.Add(this.button90);
            this.groupBox6.Controls.Add(this.button115);
            this.groupBox6.Controls.Add(this.button92);
            this.groupBox6.Controls.Add(this.button114);
            this.groupBox6.Controls.Add(this.button93);
            this.groupBox6.Location = new System.Drawing.Point(8, 255);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(420, 77);
            this.groupBox6.TabIndex = 34;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Type B";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 35;
            this.label2.Text = "LED";
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "P1 GREEN",
            "P2 GREEN",
            "P3 GREEN",
            "P4 GREEN",
            "P5 GREEN"});
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(74, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(96, 20);
            this.comboBox1.TabIndex = 36;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(176, 19);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(96, 23);
            this.button8.TabIndex = 37;
            this.button8.Text = "Indicate PP";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(8, 46);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(96, 23);
            this.button9.TabIndex = 38;
            this.button9.Text = "Buzzer 0";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(110, 46);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(96, 23);
            this.button11.TabIndex = 39;
            this.button11.Text = "Buzzer 1";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(212, 46);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(96, 23);
            this.button12.TabIndex = 40;
            this.button12.Text = "Buzzer 2";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.comboBox1);
            this.groupBox10.Controls.Add(this.button8);
            this.groupBox10.Controls.Add(this.button9);
            this.groupBox10.Controls.Add(this.button11);
            this.groupBox10.Controls.Add(this.button12);
            this.groupBox10.Location = new System.Drawing.Point(8, 338);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(420, 77);
            this.groupBox10.TabIndex = 41;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "LED and buzzer";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(8, 19);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 20);
            this.textBox1.TabIndex = 42;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(314, 19);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(96, 23);
            this.button16.TabIndex = 43;
            this.button16.Text = "Initiator";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(8, 46);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(300, 20);
            this.textBox2.TabIndex = 44;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(314, 46);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(96, 23);
            this.button17.TabIndex = 45;
            this.button17.Text = "Target";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox1);
            this.groupBox11.Controls.Add(this.button16);
            this.groupBox11.Controls.Add(this.textBox2);
            this.groupBox11.Controls.Add(this.button17);
            this.groupBox11.Location = new System.Drawing.Point(8, 421);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(420, 77);
            this.groupBox11.TabIndex = 46;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "NFC";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 47;
            this.label3.Text = "Block";
            // 
            // cboxblock
            // 
            this.cboxblock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxblock.Location = new System.Drawing.Point(74, 19);
            this.cboxblock.Name = "cboxblock";
            this.cboxblock.Size = new System.Drawing.Size(96, 20);
            this.cboxblock.TabIndex = 48;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(176, 19);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(96, 23);
            this.button13.TabIndex = 49;
            this.button13.Text = "Auth key A";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(278, 19);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(96, 23);
            this.button15.TabIndex = 50;
            this.button15.Text = "Auth key B";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(8, 46);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(96, 23);
            this.button31.TabIndex = 51;
            this.button31.Text = "Read";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(110, 46);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(96, 23);
            this.button18.TabIndex = 52;
            this.button18.Text = "Write 16";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button105
            // 
            this.button105.Location = new System.Drawing.Point(212, 46);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(96, 23);
            this.button105.TabIndex = 53;
            this.button105.Text = "Write 4";
            this.button105.UseVisualStyleBackColor = true;
            this.button105.Click += new System.EventHandler(this.button105_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 54;
            this.label4.Text = "Hex";
            // 
            // txthex
            // 
            this.txthex.Location = new System.Drawing.Point(74, 73);
            this.txthex.Name = "txthex";
            this.txthex.Size = new System.Drawing.Size(300, 20);
            this.txthex.TabIndex = 55;
            this.txthex.TextChanged += new System.EventHandler(this.txthex_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.TabIndex = 56;
            this.label5.Text = "ASCII";
            // 
            // txtascii
            // 
            this.txtascii.Location = new System.Drawing.Point(74, 100);
            this.txtascii.Name = "txtascii";
            this.txtascii.Size = new System.Drawing.Size(200, 20);
            this.txtascii.TabIndex = 57;
            this.txtascii.TextChanged += new System.EventHandler(this.txtascii_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(280, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 58;
            this.label6.Text = "Bytes";
            // 
            // txtcount
            // 
            this.txtcount.Location = new System.Drawing.Point(346, 100);
            this.txtcount.Name = "txtcount";
            this.txtcount.Size = new System.Drawing.Size(40, 20);
            this.txtcount.TabIndex = 59;
            // 
            // txtascii2
            // 
            this.txtascii2.Location = new System.Drawing.Point(392, 100);
            this.txtascii2.Name = "txtascii2";
            this.txtascii2.Size = new System.Drawing.Size(10, 20);
            this.txtascii2.TabIndex = 60;
            this.txtascii2.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.TabIndex = 61;
            this.label7.Text = "Value";
            // 
            // txtval
            // 
            this.txtval.Location = new System.Drawing.Point(74, 127);
            this.txtval.Name = "txtval";
            this.txtval.Size = new System.Drawing.Size(100, 20);
            this.txtval.TabIndex = 62;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(180, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.TabIndex = 63;
            this.label8.Text = "Transfer";
            // 
            // cmbtransfer
            // 
            this.cmbtransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtransfer.Location = new System.Drawing.Point(246, 127);
            this.cmbtransfer.Name = "cmbtransfer";
            this.cmbtransfer.Size = new System.Drawing.Size(96, 20);
            this.cmbtransfer.TabIndex = 64;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(8, 154);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(96, 23);
            this.button20.TabIndex = 65;
            this.button20.Text = "Increment";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(110, 154);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(96, 23);
            this.button19.TabIndex = 66;
            this.button19.Text = "Decrement";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(212, 154);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(96, 23);
            this.button21.TabIndex = 67;
            this.button21.Text = "Restore";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(8, 181);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(96, 23);
            this.button23.TabIndex = 68;
            this.button23.Text = "Value > Hex";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(110, 181);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(96, 23);
            this.button24.TabIndex = 69;
            this.button24.Text = "Hex > Value";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cboxblock);
            this.groupBox3.Controls.Add(this.button13);
            this.groupBox3.Controls.Add(this.button15);
            this.groupBox3.Controls.Add(this.button31);
            this.groupBox3.Controls.Add(this.button18);
            this.groupBox3.Controls.Add(this.button105);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txthex);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtascii);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtcount);
            this.groupBox3.Controls.Add(this.txtascii2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtval);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cmbtransfer);
            this.groupBox3.Controls.Add(this.button20);
            this.groupBox3.Controls.Add(this.button19);
            this.groupBox3.Controls.Add(this.button21);
            this.groupBox3.Controls.Add(this.button23);
            this.groupBox3.Controls.Add(this.button24);
            this.groupBox3.Location = new System.Drawing.Point(436, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(420, 212);
            this.groupBox3.TabIndex = 70;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "MIFARE";
            // 
            // button146
            // 
            this.button146.Location = new System.Drawing.Point(8, 19);
            this.button146.Name = "button146";
            this.button146.Size = new System.Drawing.Size(96, 23);
            this.button146.TabIndex = 71;
            this.button146.Text = "PICC detect";
            this.button146.UseVisualStyleBackColor = true;
            this.button146.Click += new System.EventHandler(this.button146_Click);
            // 
            // button144
            // 
            this.button144.Location = new System.Drawing.Point(110, 19);
            this.button144.Name = "button144";
            this.button144.Size = new System.Drawing.Size(96, 23);
            this.button144.TabIndex = 72;
            this.button144.Text = "Reserved";
            this.button144.UseVisualStyleBackColor = true;
            this.button144.Click += new System.EventHandler(this.button144_Click);
            // 
            // button145
            // 
            this.button145.Location = new System.Drawing.Point(212, 19);
            this.button145.Name = "button145";
            this.button145.Size = new System.Drawing.Size(96, 23);
            this.button145.TabIndex = 73;
            this.button145.Text = "Reserved";
            this.button145.UseVisualStyleBackColor = true;
            this.button145.Click += new System.EventHandler(this.button145_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.TabIndex = 74;
            this.label9.Text = "APDU";
            // 
            // txtsnd
            // 
            this.txtsnd.Location = new System.Drawing.Point(74, 46);
            this.txtsnd.Name = "txtsnd";
            this.txtsnd.Size = new System.Drawing.Size(300, 20);
            this.txtsnd.TabIndex = 75;
            this.txtsnd.TextChanged += new System.EventHandler(this.txtsnd_TextChanged);
            // 
            // button147
            // 
            this.button147.Location = new System.Drawing.Point(8, 73);
            this.button147.Name = "button147";
            this.button147.Size = new System.Drawing.Size(96, 23);
            this.button147.TabIndex = 76;
            this.button147.Text = "Send APDU";
            this.button147.UseVisualStyleBackColor = true;
            this.button147.Click += new System.EventHandler(this.button147_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(110, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 20);
            this.label10.TabIndex = 77;
            this.label10.Text = "Bytes";
            // 
            // lbltclen
            // 
            this.lbltclen.Location = new System.Drawing.Point(176, 76);
            this.lbltclen.Name = "lbltclen";
            this.lbltclen.Size = new System.Drawing.Size(60, 20);
            this.lbltclen.TabIndex = 78;
            this.lbltclen.Text = "0";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 20);
            this.label11.TabIndex = 79;
            this.label11.Text = "Answer";
            // 
            // txtrcv
            // 
            this.txtrcv.Location = new System.Drawing.Point(74, 100);
            this.txtrcv.Name = "txtrcv";
            this.txtrcv.Size = new System.Drawing.Size(300, 20);
            this.txtrcv.TabIndex = 80;
            this.txtrcv.TextChanged += new System.EventHandler(this.txtrcv_TextChanged);
            // 
            // button143
            // 
            this.button143.Location = new System.Drawing.Point(8, 127);
            this.button143.Name = "button143";
            this.button143.Size = new System.Drawing.Size(96, 23);
            this.button143.TabIndex = 81;
            this.button143.Text = "Select PPSE";
            this.button143.UseVisualStyleBackColor = true;
            this.button143.Click += new System.EventHandler(this.button143_Click);
            // 
            // button142
            // 
            this.button142.Location = new System.Drawing.Point(110, 127);
            this.button142.Name = "button142";
            this.button142.Size = new System.Drawing.Size(96, 23);
            this.button142.TabIndex = 82;
            this.button142.Text = "Select AID 1";
            this.button142.UseVisualStyleBackColor = true;
            this.button142.Click += new System.EventHandler(this.button142_Click);
            // 
            // button141
            // 
            this.button141.Location = new System.Drawing.Point(212, 127);
            this.button141.Name = "button141";
            this.button141.Size = new System.Drawing.Size(96, 23);
            this.button141.TabIndex = 83;
            this.button141.Text = "GPO";
            this.button141.UseVisualStyleBackColor = true;
            this.button141.Click += new System.EventHandler(this.button141_Click);
            // 
            // button140
            // 
            this.button140.Location = new System.Drawing.Point(314, 127);
            this.button140.Name = "button140";
            this.button140.Size = new System.Drawing.Size(96, 23);
            this.button140.TabIndex = 84;
            this.button140.Text = "Read record";
            this.button140.UseVisualStyleBackColor = true;
            this.button140.Click += new System.EventHandler(this.button140_Click);
            // 
            // button139
            // 
            this.button139.Location = new System.Drawing.Point(8, 154);
            this.button139.Name = "button139";
            this.button139.Size = new System.Drawing.Size(96, 23);
            this.button139.TabIndex = 85;
            this.button139.Text = "Checksum";
            this.button139.UseVisualStyleBackColor = true;
            this.button139.Click += new System.EventHandler(this.button139_Click);
            // 
            // button138
            // 
            this.button138.Location = new System.Drawing.Point(110, 154);
            this.button138.Name = "button138";
            this.button138.Size = new System.Drawing.Size(96, 23);
            this.button138.TabIndex = 86;
            this.button138.Text = "Select PPSE";
            this.button138.UseVisualStyleBackColor = true;
            this.button138.Click += new System.EventHandler(this.button138_Click);
            // 
            // button137
            // 
            this.button137.Location = new System.Drawing.Point(212, 154);
            this.button137.Name = "button137";
            this.button137.Size = new System.Drawing.Size(96, 23);
            this.button137.TabIndex = 87;
            this.button137.Text = "Select AID 2";
            this.button137.UseVisualStyleBackColor = true;
            this.button137.Click += new System.EventHandler(this.button137_Click);
            // 
            // button80
            // 
            this.button80.Location = new System.Drawing.Point(314, 154);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(96, 23);
            this.button80.TabIndex = 88;
            this.button80.Text = "GPO PDOL";
            this.button80.UseVisualStyleBackColor = true;
            this.button80.Click += new System.EventHandler(this.button80_Click);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(8, 181);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(96, 23);
            this.button55.TabIndex = 89;
            this.button55.Text = "Read record";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(110, 181);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(96, 23);
            this.button54.TabIndex = 90;
            this.button54.Text = "Send REQ";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button186
            // 
            this.button186.Location = new System.Drawing.Point(212, 181);
            this.button186.Name = "button186";
            this.button186.Size = new System.Drawing.Size(96, 23);
            this.button186.TabIndex = 91;
            this.button186.Text = "R(ACK)";
            this.button186.UseVisualStyleBackColor = true;
            this.button186.Click += new System.EventHandler(this.button186_Click);
            // 
            // button187
            // 
            this.button187.Location = new System.Drawing.Point(314, 181);
            this.button187.Name = "button187";
            this.button187.Size = new System.Drawing.Size(96, 23);
            this.button187.TabIndex = 92;
            this.button187.Text = "R(NAK)";
            this.button187.UseVisualStyleBackColor = true;
            this.button187.Click += new System.EventHandler(this.button187_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(8, 208);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(96, 23);
            this.button25.TabIndex = 93;
            this.button25.Text = "PICC remove";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(110, 208);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 23);
            this.button2.TabIndex = 94;
            this.button2.Text = "Payment 1";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(212, 208);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(96, 23);
            this.button3.TabIndex = 95;
            this.button3.Text = "Payment 2";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txttime
            // 
            this.txttime.Location = new System.Drawing.Point(314, 208);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(60, 20);
            this.txttime.TabIndex = 96;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button146);
            this.groupBox7.Controls.Add(this.button144);
            this.groupBox7.Controls.Add(this.button145);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.txtsnd);
            this.groupBox7.Controls.Add(this.button147);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.lbltclen);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.txtrcv);
            this.groupBox7.Controls.Add(this.button143);
            this.groupBox7.Controls.Add(this.button142);
            this.groupBox7.Controls.Add(this.button141);
            this.groupBox7.Controls.Add(this.button140);
            this.groupBox7.Controls.Add(this.button139);
            this.groupBox7.Controls.Add(this.button138);
            this.groupBox7.Controls.Add(this.button137);
            this.groupBox7.Controls.Add(this.button80);
            this.groupBox7.Controls.Add(this.button55);
            this.groupBox7.Controls.Add(this.button54);
            this.groupBox7.Controls.Add(this.button186);
            this.groupBox7.Controls.Add(this.button187);
            this.groupBox7.Controls.Add(this.button25);
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.button3);
            this.groupBox7.Controls.Add(this.txttime);
            this.groupBox7.Location = new System.Drawing.Point(436, 226);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(420, 239);
            this.groupBox7.TabIndex = 97;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ISO 14443-4";
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(8, 19);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(96, 23);
            this.button36.TabIndex = 98;
            this.button36.Text = "Clear blocks";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(110, 19);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(96, 23);
            this.button37.TabIndex = 99;
            this.button37.Text = "Fill blocks FF";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(212, 19);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(96, 23);
            this.button33.TabIndex = 100;
            this.button33.Text = "Write trailers";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button36);
            this.groupBox4.Controls.Add(this.button37);
            this.groupBox4.Controls.Add(this.button33);
            this.groupBox4.Location = new System.Drawing.Point(436, 471);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(420, 50);
            this.groupBox4.TabIndex = 101;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Card service";
            this.groupBox4.Visible = false;
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(8, 19);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(96, 23);
            this.button38.TabIndex = 102;
            this.button38.Text = "Check keys";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(110, 19);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(96, 23);
            this.button34.TabIndex = 103;
            this.button34.Text = "Load keys";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button38);
            this.groupBox5.Controls.Add(this.button34);
            this.groupBox5.Location = new System.Drawing.Point(436, 527);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(420, 50);
            this.groupBox5.TabIndex = 104;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Reader keys";
            this.groupBox5.Visible = false;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(8, 19);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(96, 23);
            this.button14.TabIndex = 105;
            this.button14.Text = "Maintenance";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.TabIndex = 106;
            this.label12.Text = "Command";
            // 
            // txtcmd
            // 
            this.txtcmd.Location = new System.Drawing.Point(74, 46);
            this.txtcmd.Name = "txtcmd";
            this.txtcmd.Size = new System.Drawing.Size(60, 20);
            this.txtcmd.TabIndex = 107;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(140, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 20);
            this.label13.TabIndex = 108;
            this.label13.Text = "Status";
            // 
            // txtstatus
            // 
            this.txtstatus.Location = new System.Drawing.Point(206, 46);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(60, 20);
            this.txtstatus.TabIndex = 109;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 20);
            this.label14.TabIndex = 110;
            this.label14.Text = "Sent";
            // 
            // txtnbytessent
            // 
            this.txtnbytessent.Location = new System.Drawing.Point(74, 73);
            this.txtnbytessent.Name = "txtnbytessent";
            this.txtnbytessent.Size = new System.Drawing.Size(60, 20);
            this.txtnbytessent.TabIndex = 111;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(140, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 20);
            this.label15.TabIndex = 112;
            this.label15.Text = "To send";
            // 
            // txtnbytestosend
            // 
            this.txtnbytestosend.Location = new System.Drawing.Point(206, 73);
            this.txtnbytestosend.Name = "txtnbytestosend";
            this.txtnbytestosend.Size = new System.Drawing.Size(60, 20);
            this.txtnbytestosend.TabIndex = 113;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.label16.TabIndex = 114;
            this.label16.Text = "Received";
            // 
            // txtnbytesreceived
            // 
            this.txtnbytesreceived.Location = new System.Drawing.Point(74, 100);
            this.txtnbytesreceived.Name = "txtnbytesreceived";
            this.txtnbytesreceived.Size = new System.Drawing.Size(60, 20);
            this.txtnbytesreceived.TabIndex = 115;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(140, 103);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 20);
            this.label17.TabIndex = 116;
            this.label17.Text = "Bits";
            // 
            // txtnbitsreceived
            // 
            this.txtnbitsreceived.Location = new System.Drawing.Point(206, 100);
            this.txtnbitsreceived.Name = "txtnbitsreceived";
            this.txtnbitsreceived.Size = new System.Drawing.Size(60, 20);
            this.txtnbitsreceived.TabIndex = 117;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 130);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 20);
            this.label18.TabIndex = 118;
            this.label18.Text = "IRQ";
            // 
            // txtirqsource
            // 
            this.txtirqsource.Location = new System.Drawing.Point(74, 127);
            this.txtirqsource.Name = "txtirqsource";
            this.txtirqsource.Size = new System.Drawing.Size(60, 20);
            this.txtirqsource.TabIndex = 119;
            this.txtirqsource.TextChanged += new System.EventHandler(this.txtirqsource_TextChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(140, 130);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 20);
            this.label19.TabIndex = 120;
            this.label19.Text = "Coll. pos.";
            // 
            // txtcollposition
            // 
            this.txtcollposition.Location = new System.Drawing.Point(206, 127);
            this.txtcollposition.Name = "txtcollposition";
            this.txtcollposition.Size = new System.Drawing.Size(60, 20);
            this.txtcollposition.TabIndex = 121;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 157);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 20);
            this.label20.TabIndex = 122;
            this.label20.Text = "Collision";
            // 
            // txtcollision
            // 
            this.txtcollision.Location = new System.Drawing.Point(74, 154);
            this.txtcollision.Name = "txtcollision";
            this.txtcollision.Size = new System.Drawing.Size(60, 20);
            this.txtcollision.TabIndex = 123;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(140, 157);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 20);
            this.label21.TabIndex = 124;
            this.label21.Text = "Errors";
            // 
            // txterrflags
            // 
            this.txterrflags.Location = new System.Drawing.Point(206, 154);
            this.txterrflags.Name = "txterrflags";
            this.txterrflags.Size = new System.Drawing.Size(60, 20);
            this.txterrflags.TabIndex = 125;
            this.txterrflags.TextChanged += new System.EventHandler(this.txterrflags_TextChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 184);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 20);
            this.label22.TabIndex = 126;
            this.label22.Text = "Saved err.";
            // 
            // txtsaveerrstate
            // 
            this.txtsaveerrstate.Location = new System.Drawing.Point(74, 181);
            this.txtsaveerrstate.Name = "txtsaveerrstate";
            this.txtsaveerrstate.Size = new System.Drawing.Size(60, 20);
            this.txtsaveerrstate.TabIndex = 127;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(140, 184);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 20);
            this.label23.TabIndex = 128;
            this.label23.Text = "Rx align";
            // 
            // txtrxalignwa
            // 
            this.txtrxalignwa.Location = new System.Drawing.Point(206, 181);
            this.txtrxalignwa.Name = "txtrxalignwa";
            this.txtrxalignwa.Size = new System.Drawing.Size(60, 20);
            this.txtrxalignwa.TabIndex = 129;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 211);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 20);
            this.label24.TabIndex = 130;
            this.label24.Text = "Filter";
            // 
            // txtdisturbacefilter
            // 
            this.txtdisturbacefilter.Location = new System.Drawing.Point(74, 208);
            this.txtdisturbacefilter.Name = "txtdisturbacefilter";
            this.txtdisturbacefilter.Size = new System.Drawing.Size(60, 20);
            this.txtdisturbacefilter.TabIndex = 131;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 238);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 20);
            this.label25.TabIndex = 132;
            this.label25.Text = "Rx";
            // 
            // txtrx
            // 
            this.txtrx.Location = new System.Drawing.Point(74, 235);
            this.txtrx.Name = "txtrx";
            this.txtrx.Size = new System.Drawing.Size(300, 20);
            this.txtrx.TabIndex = 133;
            // 
            // lblerr
            // 
            this.lblerr.AutoSize = false;
            this.lblerr.Location = new System.Drawing.Point(8, 265);
            this.lblerr.Name = "lblerr";
            this.lblerr.Size = new System.Drawing.Size(300, 20);
            this.lblerr.TabIndex = 134;
            // 
            // lblirq
            // 
            this.lblirq.AutoSize = false;
            this.lblirq.Location = new System.Drawing.Point(8, 292);
            this.lblirq.Name = "lblirq";
            this.lblirq.Size = new System.Drawing.Size(300, 20);
            this.lblirq.TabIndex = 135;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button14);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.txtcmd);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.txtstatus);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.txtnbytessent);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.txtnbytestosend);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.txtnbytesreceived);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.txtnbitsreceived);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.txtirqsource);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.txtcollposition);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.txtcollision);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.txterrflags);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.txtsaveerrstate);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.txtrxalignwa);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.txtdisturbacefilter);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.txtrx);
            this.groupBox8.Controls.Add(this.lblerr);
            this.groupBox8.Controls.Add(this.lblirq);
            this.groupBox8.Location = new System.Drawing.Point(864, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(420, 320);
            this.groupBox8.TabIndex = 136;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Maintenance";
            // 
            // button196
            // 
            this.button196.Location = new System.Drawing.Point(8, 19);
            this.button196.Name = "button196";
            this.button196.Size = new System.Drawing.Size(96, 23);
            this.button196.TabIndex = 137;
            this.button196.Text = "Map 1";
            this.button196.UseVisualStyleBackColor = true;
            this.button196.Click += new System.EventHandler(this.button196_Click);
            // 
            // button197
            // 
            this.button197.Location = new System.Drawing.Point(110, 19);
            this.button197.Name = "button197";
            this.button197.Size = new System.Drawing.Size(96, 23);
            this.button197.TabIndex = 138;
            this.button197.Text = "Map 2";
            this.button197.UseVisualStyleBackColor = true;
            this.button197.Click += new System.EventHandler(this.button197_Click);
            // 
            // button198
            // 
            this.button198.Location = new System.Drawing.Point(212, 19);
            this.button198.Name = "button198";
            this.button198.Size = new System.Drawing.Size(96, 23);
            this.button198.TabIndex = 139;
            this.button198.Text = "Map 1 (2)";
            this.button198.UseVisualStyleBackColor = true;
            this.button198.Click += new System.EventHandler(this.button198_Click);
            // 
            // button199
            // 
            this.button199.Location = new System.Drawing.Point(314, 19);
            this.button199.Name = "button199";
            this.button199.Size = new System.Drawing.Size(96, 23);
            this.button199.TabIndex = 140;
            this.button199.Text = "Map 2 (2)";
            this.button199.UseVisualStyleBackColor = true;
            this.button199.Click += new System.EventHandler(this.button199_Click);
            // 
            // dumplist
            // 
            this.dumplist.HorizontalScrollbar = true;
            this.dumplist.Location = new System.Drawing.Point(8, 46);
            this.dumplist.Name = "dumplist";
            this.dumplist.Size = new System.Drawing.Size(200, 160);
            this.dumplist.TabIndex = 141;
            this.dumplist.SelectedIndexChanged += new System.EventHandler(this.dumplist_SelectedIndexChanged);
            // 
            // dumplist2
            // 
            this.dumplist2.HorizontalScrollbar = true;
            this.dumplist2.Location = new System.Drawing.Point(214, 46);
            this.dumplist2.Name = "dumplist2";
            this.dumplist2.Size = new System.Drawing.Size(200, 160);
            this.dumplist2.TabIndex = 142;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button196);
            this.groupBox9.Controls.Add(this.button197);
            this.groupBox9.Controls.Add(this.button198);
            this.groupBox9.Controls.Add(this.button199);
            this.groupBox9.Controls.Add(this.dumplist);
            this.groupBox9.Controls.Add(this.dumplist2);
            this.groupBox9.Location = new System.Drawing.Point(864, 334);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(420, 237);
            this.groupBox9.TabIndex = 143;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Registers";
            // 
            // frmContactless
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1292, 591);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox9);
            this.KeyPreview = true;
            this.Name = "frmContactless";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contactless";
            this.Load += new System.EventHandler(this.frmContactless_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContactless_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updownslot)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
