namespace GPRS_Utility
{
    partial class frmMdevSpeed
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMdevSpeed));
            this.btnTest = new System.Windows.Forms.Button();
            this.pnlLedNum1 = new System.Windows.Forms.Panel();
            this.lblLed1_3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLed1_0 = new System.Windows.Forms.Label();
            this.lblLed1_1 = new System.Windows.Forms.Label();
            this.lblLed1_2 = new System.Windows.Forms.Label();
            this.grpboxOneChannel = new System.Windows.Forms.GroupBox();
            this.grpboxAllChannels = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblLed2_3 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLed2_0 = new System.Windows.Forms.Label();
            this.lblLed2_1 = new System.Windows.Forms.Label();
            this.lblLed2_2 = new System.Windows.Forms.Label();
            this.pnlLedNum1.SuspendLayout();
            this.grpboxOneChannel.SuspendLayout();
            this.grpboxAllChannels.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.btnTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTest.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTest.Location = new System.Drawing.Point(12, 253);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(287, 50);
            this.btnTest.TabIndex = 1;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // pnlLedNum1
            // 
            this.pnlLedNum1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlLedNum1.Controls.Add(this.lblLed1_3);
            this.pnlLedNum1.Controls.Add(this.label1);
            this.pnlLedNum1.Controls.Add(this.lblLed1_0);
            this.pnlLedNum1.Controls.Add(this.lblLed1_1);
            this.pnlLedNum1.Controls.Add(this.lblLed1_2);
            this.pnlLedNum1.Location = new System.Drawing.Point(16, 21);
            this.pnlLedNum1.Name = "pnlLedNum1";
            this.pnlLedNum1.Size = new System.Drawing.Size(254, 72);
            this.pnlLedNum1.TabIndex = 30;
            // 
            // lblLed1_3
            // 
            this.lblLed1_3.AutoSize = true;
            this.lblLed1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_3.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed1_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed1_3.Location = new System.Drawing.Point(36, 18);
            this.lblLed1_3.Name = "lblLed1_3";
            this.lblLed1_3.Size = new System.Drawing.Size(33, 38);
            this.lblLed1_3.TabIndex = 7;
            this.lblLed1_3.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(195, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 36);
            this.label1.TabIndex = 6;
            this.label1.Text = "ms";
            // 
            // lblLed1_0
            // 
            this.lblLed1_0.AutoSize = true;
            this.lblLed1_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_0.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed1_0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed1_0.Location = new System.Drawing.Point(153, 18);
            this.lblLed1_0.Name = "lblLed1_0";
            this.lblLed1_0.Size = new System.Drawing.Size(33, 38);
            this.lblLed1_0.TabIndex = 5;
            this.lblLed1_0.Text = "0";
            // 
            // lblLed1_1
            // 
            this.lblLed1_1.AutoSize = true;
            this.lblLed1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_1.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed1_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed1_1.Location = new System.Drawing.Point(114, 18);
            this.lblLed1_1.Name = "lblLed1_1";
            this.lblLed1_1.Size = new System.Drawing.Size(33, 38);
            this.lblLed1_1.TabIndex = 4;
            this.lblLed1_1.Text = "0";
            // 
            // lblLed1_2
            // 
            this.lblLed1_2.AutoSize = true;
            this.lblLed1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed1_2.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed1_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed1_2.Location = new System.Drawing.Point(75, 18);
            this.lblLed1_2.Name = "lblLed1_2";
            this.lblLed1_2.Size = new System.Drawing.Size(33, 38);
            this.lblLed1_2.TabIndex = 3;
            this.lblLed1_2.Text = "0";
            // 
            // grpboxOneChannel
            // 
            this.grpboxOneChannel.Controls.Add(this.pnlLedNum1);
            this.grpboxOneChannel.Location = new System.Drawing.Point(12, 12);
            this.grpboxOneChannel.Name = "grpboxOneChannel";
            this.grpboxOneChannel.Size = new System.Drawing.Size(287, 109);
            this.grpboxOneChannel.TabIndex = 32;
            this.grpboxOneChannel.TabStop = false;
            this.grpboxOneChannel.Text = "One channel";
            // 
            // grpboxAllChannels
            // 
            this.grpboxAllChannels.Controls.Add(this.panel2);
            this.grpboxAllChannels.Location = new System.Drawing.Point(12, 127);
            this.grpboxAllChannels.Name = "grpboxAllChannels";
            this.grpboxAllChannels.Size = new System.Drawing.Size(287, 109);
            this.grpboxAllChannels.TabIndex = 33;
            this.grpboxAllChannels.TabStop = false;
            this.grpboxAllChannels.Text = "All channels";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel2.Controls.Add(this.lblLed2_3);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lblLed2_0);
            this.panel2.Controls.Add(this.lblLed2_1);
            this.panel2.Controls.Add(this.lblLed2_2);
            this.panel2.Location = new System.Drawing.Point(16, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(254, 72);
            this.panel2.TabIndex = 31;
            // 
            // lblLed2_3
            // 
            this.lblLed2_3.AutoSize = true;
            this.lblLed2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_3.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed2_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed2_3.Location = new System.Drawing.Point(36, 18);
            this.lblLed2_3.Name = "lblLed2_3";
            this.lblLed2_3.Size = new System.Drawing.Size(33, 38);
            this.lblLed2_3.TabIndex = 7;
            this.lblLed2_3.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(195, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 36);
            this.label3.TabIndex = 6;
            this.label3.Text = "ms";
            // 
            // lblLed2_0
            // 
            this.lblLed2_0.AutoSize = true;
            this.lblLed2_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_0.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed2_0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed2_0.Location = new System.Drawing.Point(153, 18);
            this.lblLed2_0.Name = "lblLed2_0";
            this.lblLed2_0.Size = new System.Drawing.Size(33, 38);
            this.lblLed2_0.TabIndex = 5;
            this.lblLed2_0.Text = "0";
            // 
            // lblLed2_1
            // 
            this.lblLed2_1.AutoSize = true;
            this.lblLed2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_1.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed2_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed2_1.Location = new System.Drawing.Point(114, 18);
            this.lblLed2_1.Name = "lblLed2_1";
            this.lblLed2_1.Size = new System.Drawing.Size(33, 38);
            this.lblLed2_1.TabIndex = 4;
            this.lblLed2_1.Text = "0";
            // 
            // lblLed2_2
            // 
            this.lblLed2_2.AutoSize = true;
            this.lblLed2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLed2_2.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed2_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLed2_2.Location = new System.Drawing.Point(75, 18);
            this.lblLed2_2.Name = "lblLed2_2";
            this.lblLed2_2.Size = new System.Drawing.Size(33, 38);
            this.lblLed2_2.TabIndex = 3;
            this.lblLed2_2.Text = "0";
            // 
            // frmMdevSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(310, 312);
            this.Controls.Add(this.grpboxAllChannels);
            this.Controls.Add(this.grpboxOneChannel);
            this.Controls.Add(this.btnTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMdevSpeed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMdevSpeed";
            this.Load += new System.EventHandler(this.frmMdevSpeed_Load);
            this.Shown += new System.EventHandler(this.frmMdevSpeed_Shown);
            this.pnlLedNum1.ResumeLayout(false);
            this.pnlLedNum1.PerformLayout();
            this.grpboxOneChannel.ResumeLayout(false);
            this.grpboxAllChannels.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Panel pnlLedNum1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLed1_0;
        private System.Windows.Forms.Label lblLed1_1;
        private System.Windows.Forms.Label lblLed1_2;
        private System.Windows.Forms.Label lblLed1_3;
        private System.Windows.Forms.GroupBox grpboxOneChannel;
        private System.Windows.Forms.GroupBox grpboxAllChannels;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblLed2_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblLed2_0;
        private System.Windows.Forms.Label lblLed2_1;
        private System.Windows.Forms.Label lblLed2_2;
    }
}
