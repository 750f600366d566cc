namespace GPRS_Utility
{
    partial class frmMDevAIAddr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDevAIAddr));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnQueryTime = new System.Windows.Forms.Button();
            this.btnAIAddrCencel = new System.Windows.Forms.Button();
            this.btnAIAddrOK = new System.Windows.Forms.Button();
            this.panel53 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel54 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.mTxtAI13 = new System.Windows.Forms.MaskedTextBox();
            this.panel35 = new System.Windows.Forms.Panel();
            this.mTxtAI15 = new System.Windows.Forms.MaskedTextBox();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.mTxtAI14 = new System.Windows.Forms.MaskedTextBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.mTxtAI12 = new System.Windows.Forms.MaskedTextBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mTxtAI11 = new System.Windows.Forms.MaskedTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.mTxtAI10 = new System.Windows.Forms.MaskedTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.mTxtAI7 = new System.Windows.Forms.MaskedTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.mTxtAI9 = new System.Windows.Forms.MaskedTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.mTxtAI8 = new System.Windows.Forms.MaskedTextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.mTxtAI6 = new System.Windows.Forms.MaskedTextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.mTxtAI5 = new System.Windows.Forms.MaskedTextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.mTxtAI0 = new System.Windows.Forms.MaskedTextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.mTxtAI4 = new System.Windows.Forms.MaskedTextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.mTxtAI1 = new System.Windows.Forms.MaskedTextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.mTxtAI3 = new System.Windows.Forms.MaskedTextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.mTxtAI2 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.btnQueryTime);
            this.groupBox1.Controls.Add(this.btnAIAddrCencel);
            this.groupBox1.Controls.Add(this.btnAIAddrOK);
            this.groupBox1.Controls.Add(this.panel53);
            this.groupBox1.Controls.Add(this.panel54);
            this.groupBox1.Controls.Add(this.panel30);
            this.groupBox1.Controls.Add(this.panel32);
            this.groupBox1.Controls.Add(this.panel34);
            this.groupBox1.Controls.Add(this.panel35);
            this.groupBox1.Controls.Add(this.panel36);
            this.groupBox1.Controls.Add(this.panel38);
            this.groupBox1.Controls.Add(this.panel39);
            this.groupBox1.Controls.Add(this.panel40);
            this.groupBox1.Controls.Add(this.panel41);
            this.groupBox1.Controls.Add(this.panel42);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.panel7);
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.panel9);
            this.groupBox1.Controls.Add(this.panel10);
            this.groupBox1.Controls.Add(this.panel27);
            this.groupBox1.Controls.Add(this.panel11);
            this.groupBox1.Controls.Add(this.panel28);
            this.groupBox1.Controls.Add(this.panel12);
            this.groupBox1.Controls.Add(this.panel25);
            this.groupBox1.Controls.Add(this.panel20);
            this.groupBox1.Controls.Add(this.panel23);
            this.groupBox1.Controls.Add(this.panel14);
            this.groupBox1.Controls.Add(this.panel26);
            this.groupBox1.Controls.Add(this.panel19);
            this.groupBox1.Controls.Add(this.panel21);
            this.groupBox1.Controls.Add(this.panel16);
            this.groupBox1.Controls.Add(this.panel24);
            this.groupBox1.Controls.Add(this.panel13);
            this.groupBox1.Controls.Add(this.panel17);
            this.groupBox1.Controls.Add(this.panel18);
            this.groupBox1.Controls.Add(this.panel22);
            this.groupBox1.Controls.Add(this.panel15);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 298);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnQueryTime
            // 
            this.btnQueryTime.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryTime.Image")));
            this.btnQueryTime.Location = new System.Drawing.Point(212, 240);
            this.btnQueryTime.Name = "btnQueryTime";
            this.btnQueryTime.Size = new System.Drawing.Size(64, 52);
            this.btnQueryTime.TabIndex = 102;
            this.btnQueryTime.UseVisualStyleBackColor = true;
            this.btnQueryTime.Click += new System.EventHandler(this.btnQueryTime_Click);
            // 
            // btnAIAddrCencel
            // 
            this.btnAIAddrCencel.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnAIAddrCencel.Image = ((System.Drawing.Image)(resources.GetObject("btnAIAddrCencel.Image")));
            this.btnAIAddrCencel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAIAddrCencel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAIAddrCencel.Location = new System.Drawing.Point(424, 239);
            this.btnAIAddrCencel.Name = "btnAIAddrCencel";
            this.btnAIAddrCencel.Size = new System.Drawing.Size(132, 53);
            this.btnAIAddrCencel.TabIndex = 99;
            this.btnAIAddrCencel.Text = "Cancel ";
            this.btnAIAddrCencel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAIAddrCencel.UseVisualStyleBackColor = true;
            this.btnAIAddrCencel.Click += new System.EventHandler(this.btnAIAddrCencel_Click);
            // 
            // btnAIAddrOK
            // 
            this.btnAIAddrOK.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnAIAddrOK.Image = ((System.Drawing.Image)(resources.GetObject("btnAIAddrOK.Image")));
            this.btnAIAddrOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAIAddrOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAIAddrOK.Location = new System.Drawing.Point(284, 240);
            this.btnAIAddrOK.Name = "btnAIAddrOK";
            this.btnAIAddrOK.Size = new System.Drawing.Size(132, 53);
            this.btnAIAddrOK.TabIndex = 98;
            this.btnAIAddrOK.Text = "OK     ";
            this.btnAIAddrOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAIAddrOK.UseVisualStyleBackColor = true;
            this.btnAIAddrOK.Click += new System.EventHandler(this.btnAIAddrOK_Click);
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.White;
            this.panel53.Controls.Add(this.label30);
            this.panel53.Location = new System.Drawing.Point(6, 260);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(95, 32);
            this.panel53.TabIndex = 67;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(7, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 16);
            this.label30.TabIndex = 26;
            this.label30.Text = "AI Address";
            // 
            // panel54
            // 
            this.panel54.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel54.Controls.Add(this.label31);
            this.panel54.Location = new System.Drawing.Point(6, 228);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(95, 32);
            this.panel54.TabIndex = 66;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(7, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 16);
            this.label31.TabIndex = 26;
            this.label31.Text = "AI Number";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel30.Controls.Add(this.label6);
            this.panel30.Location = new System.Drawing.Point(380, 158);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(85, 32);
            this.panel30.TabIndex = 58;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(13, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 16);
            this.label6.TabIndex = 26;
            this.label6.Text = "AI 13";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel32.Controls.Add(this.label7);
            this.panel32.Location = new System.Drawing.Point(471, 158);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(85, 32);
            this.panel32.TabIndex = 54;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(13, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 16);
            this.label7.TabIndex = 26;
            this.label7.Text = "AI 14";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.White;
            this.panel34.Controls.Add(this.mTxtAI13);
            this.panel34.Location = new System.Drawing.Point(380, 190);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(85, 32);
            this.panel34.TabIndex = 63;
            // 
            // mTxtAI13
            // 
            this.mTxtAI13.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI13.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI13.HidePromptOnLeave = true;
            this.mTxtAI13.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI13.Mask = "00000";
            this.mTxtAI13.Name = "mTxtAI13";
            this.mTxtAI13.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI13.TabIndex = 21;
            this.mTxtAI13.Text = "0";
            this.mTxtAI13.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.White;
            this.panel35.Controls.Add(this.mTxtAI15);
            this.panel35.Location = new System.Drawing.Point(107, 260);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(85, 32);
            this.panel35.TabIndex = 60;
            // 
            // mTxtAI15
            // 
            this.mTxtAI15.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI15.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI15.HidePromptOnLeave = true;
            this.mTxtAI15.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI15.Mask = "00000";
            this.mTxtAI15.Name = "mTxtAI15";
            this.mTxtAI15.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI15.TabIndex = 21;
            this.mTxtAI15.Text = "0";
            this.mTxtAI15.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel36.Controls.Add(this.label9);
            this.panel36.Location = new System.Drawing.Point(107, 228);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(85, 32);
            this.panel36.TabIndex = 56;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(13, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 16);
            this.label9.TabIndex = 26;
            this.label9.Text = "AI 15";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.White;
            this.panel38.Controls.Add(this.mTxtAI14);
            this.panel38.Location = new System.Drawing.Point(471, 190);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(85, 32);
            this.panel38.TabIndex = 59;
            // 
            // mTxtAI14
            // 
            this.mTxtAI14.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI14.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI14.HidePromptOnLeave = true;
            this.mTxtAI14.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI14.Mask = "00000";
            this.mTxtAI14.Name = "mTxtAI14";
            this.mTxtAI14.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI14.TabIndex = 21;
            this.mTxtAI14.Text = "0";
            this.mTxtAI14.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.White;
            this.panel39.Controls.Add(this.label22);
            this.panel39.Location = new System.Drawing.Point(6, 190);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(95, 32);
            this.panel39.TabIndex = 53;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(7, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 16);
            this.label22.TabIndex = 26;
            this.label22.Text = "AI Address";
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel40.Controls.Add(this.label23);
            this.panel40.Location = new System.Drawing.Point(6, 158);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(95, 32);
            this.panel40.TabIndex = 52;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(7, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 16);
            this.label23.TabIndex = 26;
            this.label23.Text = "AI Number";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.White;
            this.panel41.Controls.Add(this.mTxtAI12);
            this.panel41.Location = new System.Drawing.Point(289, 190);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(85, 32);
            this.panel41.TabIndex = 51;
            // 
            // mTxtAI12
            // 
            this.mTxtAI12.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI12.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI12.HidePromptOnLeave = true;
            this.mTxtAI12.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI12.Mask = "00000";
            this.mTxtAI12.Name = "mTxtAI12";
            this.mTxtAI12.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI12.TabIndex = 21;
            this.mTxtAI12.Text = "0";
            this.mTxtAI12.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel42.Controls.Add(this.label24);
            this.panel42.Location = new System.Drawing.Point(289, 158);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(85, 32);
            this.panel42.TabIndex = 50;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(13, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 16);
            this.label24.TabIndex = 26;
            this.label24.Text = "AI 12";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.mTxtAI11);
            this.panel1.Location = new System.Drawing.Point(198, 190);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(85, 32);
            this.panel1.TabIndex = 48;
            // 
            // mTxtAI11
            // 
            this.mTxtAI11.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI11.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI11.HidePromptOnLeave = true;
            this.mTxtAI11.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI11.Mask = "00000";
            this.mTxtAI11.Name = "mTxtAI11";
            this.mTxtAI11.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI11.TabIndex = 21;
            this.mTxtAI11.Text = "0";
            this.mTxtAI11.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(289, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(85, 32);
            this.panel2.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "AI 7";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.mTxtAI10);
            this.panel3.Location = new System.Drawing.Point(107, 190);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(85, 32);
            this.panel3.TabIndex = 47;
            // 
            // mTxtAI10
            // 
            this.mTxtAI10.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI10.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI10.HidePromptOnLeave = true;
            this.mTxtAI10.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI10.Mask = "00000";
            this.mTxtAI10.Name = "mTxtAI10";
            this.mTxtAI10.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI10.TabIndex = 21;
            this.mTxtAI10.Text = "0";
            this.mTxtAI10.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(380, 88);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(85, 32);
            this.panel4.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(13, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 16);
            this.label2.TabIndex = 26;
            this.label2.Text = "AI 8";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Location = new System.Drawing.Point(198, 158);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(85, 32);
            this.panel5.TabIndex = 43;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(13, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 16);
            this.label3.TabIndex = 26;
            this.label3.Text = "AI 11";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.mTxtAI7);
            this.panel6.Location = new System.Drawing.Point(289, 120);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(85, 32);
            this.panel6.TabIndex = 49;
            // 
            // mTxtAI7
            // 
            this.mTxtAI7.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI7.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI7.HidePromptOnLeave = true;
            this.mTxtAI7.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI7.Mask = "00000";
            this.mTxtAI7.Name = "mTxtAI7";
            this.mTxtAI7.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI7.TabIndex = 21;
            this.mTxtAI7.Text = "0";
            this.mTxtAI7.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.mTxtAI9);
            this.panel7.Location = new System.Drawing.Point(471, 120);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(85, 32);
            this.panel7.TabIndex = 46;
            // 
            // mTxtAI9
            // 
            this.mTxtAI9.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI9.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI9.HidePromptOnLeave = true;
            this.mTxtAI9.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI9.Mask = "00000";
            this.mTxtAI9.Name = "mTxtAI9";
            this.mTxtAI9.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI9.TabIndex = 21;
            this.mTxtAI9.Text = "0";
            this.mTxtAI9.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Location = new System.Drawing.Point(471, 88);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(85, 32);
            this.panel8.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(13, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 16);
            this.label4.TabIndex = 26;
            this.label4.Text = "AI 9";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Location = new System.Drawing.Point(107, 158);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(85, 32);
            this.panel9.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(13, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 16);
            this.label5.TabIndex = 26;
            this.label5.Text = "AI 10";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.mTxtAI8);
            this.panel10.Location = new System.Drawing.Point(380, 120);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(85, 32);
            this.panel10.TabIndex = 45;
            // 
            // mTxtAI8
            // 
            this.mTxtAI8.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI8.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI8.HidePromptOnLeave = true;
            this.mTxtAI8.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI8.Mask = "00000";
            this.mTxtAI8.Name = "mTxtAI8";
            this.mTxtAI8.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI8.TabIndex = 21;
            this.mTxtAI8.Text = "0";
            this.mTxtAI8.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.White;
            this.panel27.Controls.Add(this.label20);
            this.panel27.Location = new System.Drawing.Point(6, 120);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(95, 32);
            this.panel27.TabIndex = 39;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(7, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 16);
            this.label20.TabIndex = 26;
            this.label20.Text = "AI Address";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel11.Controls.Add(this.label12);
            this.panel11.Location = new System.Drawing.Point(6, 18);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(95, 32);
            this.panel11.TabIndex = 30;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(7, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 16);
            this.label12.TabIndex = 26;
            this.label12.Text = "AI Number";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel28.Controls.Add(this.label21);
            this.panel28.Location = new System.Drawing.Point(6, 88);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(95, 32);
            this.panel28.TabIndex = 38;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(7, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 16);
            this.label21.TabIndex = 26;
            this.label21.Text = "AI Number";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.Controls.Add(this.label14);
            this.panel12.Location = new System.Drawing.Point(6, 50);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(95, 32);
            this.panel12.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(7, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 16);
            this.label14.TabIndex = 26;
            this.label14.Text = "AI Address";
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.White;
            this.panel25.Controls.Add(this.mTxtAI6);
            this.panel25.Location = new System.Drawing.Point(198, 120);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(85, 32);
            this.panel25.TabIndex = 37;
            // 
            // mTxtAI6
            // 
            this.mTxtAI6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI6.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI6.HidePromptOnLeave = true;
            this.mTxtAI6.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI6.Mask = "00000";
            this.mTxtAI6.Name = "mTxtAI6";
            this.mTxtAI6.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI6.TabIndex = 21;
            this.mTxtAI6.Text = "0";
            this.mTxtAI6.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel20.Controls.Add(this.label16);
            this.panel20.Location = new System.Drawing.Point(107, 18);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(85, 32);
            this.panel20.TabIndex = 34;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(13, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 16);
            this.label16.TabIndex = 26;
            this.label16.Text = "AI 0";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.White;
            this.panel23.Controls.Add(this.mTxtAI5);
            this.panel23.Location = new System.Drawing.Point(107, 120);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(85, 32);
            this.panel23.TabIndex = 37;
            // 
            // mTxtAI5
            // 
            this.mTxtAI5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI5.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI5.HidePromptOnLeave = true;
            this.mTxtAI5.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI5.Mask = "00000";
            this.mTxtAI5.Name = "mTxtAI5";
            this.mTxtAI5.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI5.TabIndex = 21;
            this.mTxtAI5.Text = "0";
            this.mTxtAI5.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel14.Controls.Add(this.label11);
            this.panel14.Location = new System.Drawing.Point(198, 18);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(85, 32);
            this.panel14.TabIndex = 36;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(13, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 16);
            this.label11.TabIndex = 26;
            this.label11.Text = "AI 1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel26.Controls.Add(this.label19);
            this.panel26.Location = new System.Drawing.Point(198, 88);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(85, 32);
            this.panel26.TabIndex = 36;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(13, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 16);
            this.label19.TabIndex = 26;
            this.label19.Text = "AI 6";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.White;
            this.panel19.Controls.Add(this.mTxtAI0);
            this.panel19.Location = new System.Drawing.Point(107, 50);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(85, 32);
            this.panel19.TabIndex = 35;
            // 
            // mTxtAI0
            // 
            this.mTxtAI0.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI0.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI0.HidePromptOnLeave = true;
            this.mTxtAI0.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI0.Mask = "00000";
            this.mTxtAI0.Name = "mTxtAI0";
            this.mTxtAI0.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI0.TabIndex = 21;
            this.mTxtAI0.Text = "0";
            this.mTxtAI0.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.White;
            this.panel21.Controls.Add(this.mTxtAI4);
            this.panel21.Location = new System.Drawing.Point(471, 50);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(85, 32);
            this.panel21.TabIndex = 37;
            // 
            // mTxtAI4
            // 
            this.mTxtAI4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI4.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI4.HidePromptOnLeave = true;
            this.mTxtAI4.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI4.Mask = "00000";
            this.mTxtAI4.Name = "mTxtAI4";
            this.mTxtAI4.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI4.TabIndex = 21;
            this.mTxtAI4.Text = "0";
            this.mTxtAI4.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel16.Controls.Add(this.label13);
            this.panel16.Location = new System.Drawing.Point(289, 18);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(85, 32);
            this.panel16.TabIndex = 36;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(13, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 16);
            this.label13.TabIndex = 26;
            this.label13.Text = "AI 2";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel24.Controls.Add(this.label18);
            this.panel24.Location = new System.Drawing.Point(107, 88);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(85, 32);
            this.panel24.TabIndex = 36;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(13, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 16);
            this.label18.TabIndex = 26;
            this.label18.Text = "AI 5";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Controls.Add(this.mTxtAI1);
            this.panel13.Location = new System.Drawing.Point(198, 50);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(85, 32);
            this.panel13.TabIndex = 37;
            // 
            // mTxtAI1
            // 
            this.mTxtAI1.AllowPromptAsInput = false;
            this.mTxtAI1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI1.HidePromptOnLeave = true;
            this.mTxtAI1.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI1.Mask = "00000";
            this.mTxtAI1.Name = "mTxtAI1";
            this.mTxtAI1.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI1.TabIndex = 21;
            this.mTxtAI1.Text = "0";
            this.mTxtAI1.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.Controls.Add(this.mTxtAI3);
            this.panel17.Location = new System.Drawing.Point(380, 50);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(85, 32);
            this.panel17.TabIndex = 37;
            // 
            // mTxtAI3
            // 
            this.mTxtAI3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI3.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI3.HidePromptOnLeave = true;
            this.mTxtAI3.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI3.Mask = "00000";
            this.mTxtAI3.Name = "mTxtAI3";
            this.mTxtAI3.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI3.TabIndex = 21;
            this.mTxtAI3.Text = "0";
            this.mTxtAI3.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel18.Controls.Add(this.label15);
            this.panel18.Location = new System.Drawing.Point(380, 18);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(85, 32);
            this.panel18.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(13, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 16);
            this.label15.TabIndex = 26;
            this.label15.Text = "AI 3";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel22.Controls.Add(this.label17);
            this.panel22.Location = new System.Drawing.Point(471, 18);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(85, 32);
            this.panel22.TabIndex = 36;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(13, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 16);
            this.label17.TabIndex = 26;
            this.label17.Text = "AI 4";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.mTxtAI2);
            this.panel15.Location = new System.Drawing.Point(289, 50);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(85, 32);
            this.panel15.TabIndex = 37;
            // 
            // mTxtAI2
            // 
            this.mTxtAI2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.mTxtAI2.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.mTxtAI2.HidePromptOnLeave = true;
            this.mTxtAI2.Location = new System.Drawing.Point(14, 3);
            this.mTxtAI2.Mask = "00000";
            this.mTxtAI2.Name = "mTxtAI2";
            this.mTxtAI2.Size = new System.Drawing.Size(58, 26);
            this.mTxtAI2.TabIndex = 21;
            this.mTxtAI2.Text = "0";
            this.mTxtAI2.TextChanged += new System.EventHandler(this.mTxtAI_TextChanged);
            // 
            // frmMDevAIAddr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 298);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMDevAIAddr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modbus AI Address Setting";
            this.Shown += new System.EventHandler(this.frmMDevAIAddr_Shown);
            this.groupBox1.ResumeLayout(false);
            this.panel53.ResumeLayout(false);
            this.panel54.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAIAddrCencel;
        private System.Windows.Forms.Button btnAIAddrOK;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.MaskedTextBox mTxtAI13;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.MaskedTextBox mTxtAI15;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.MaskedTextBox mTxtAI14;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.MaskedTextBox mTxtAI12;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MaskedTextBox mTxtAI11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MaskedTextBox mTxtAI10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.MaskedTextBox mTxtAI7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.MaskedTextBox mTxtAI9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.MaskedTextBox mTxtAI8;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.MaskedTextBox mTxtAI6;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.MaskedTextBox mTxtAI5;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.MaskedTextBox mTxtAI0;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.MaskedTextBox mTxtAI4;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.MaskedTextBox mTxtAI1;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.MaskedTextBox mTxtAI3;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.MaskedTextBox mTxtAI2;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnQueryTime;
    }
}
