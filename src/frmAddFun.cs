/*
 * Reads and writes a device's modbus timeout over the main form's shared serial port. Progress and
 * results are reported through the main form's status label and progress bar. The read handler
 * also runs when the form is first shown. Both handlers first send set99Debug with 0, then query
 * the login flag; when that fails, they show a message, close this dialog and log the main form
 * out. Setting a value raises the serial read timeout to 1500 ms, rejects values below 100, and
 * puts the earlier timeout back before each return.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GPRS_Utility
{
    public class frmAddFun : Form
    {
        /// <summary>
        /// Main form that owns the progress bar, the status label, logout() and the language code
        /// used for this dialog.
        /// </summary>
        private frmMain MFrm;
        /// <summary>
        /// Looks up localized messages such as "strReading" and "strUnLogin" from the assembly's
        /// Resources table.
        /// </summary>
        System.Resources.ResourceManager rm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSetMdevTimeout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnReadMdevTimeout;
        private System.Windows.Forms.MaskedTextBox mtxtMdevTimeout;

        /// <summary>
        /// Command helpers that write to (Setting) and read from (Getting) the device; this form
        /// creates its own instances.
        /// </summary>
        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        public frmAddFun(frmMain Mf)
        {
            // The UI culture is set on this thread before any rm.GetString call, so the messages
            // come out in the main form's language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Mf.strLanguage);
            InitializeComponent();
	    rm = new System.Resources.ResourceManager("GPRS_Utility.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly()); 

            MFrm = Mf;
        }

        private void frmAddFun_Shown(object sender, EventArgs e)
        {
            // Runs the read on first display; the handler does not use sender or e, so passing
            // null is harmless.
            this.btnReadMdevTimeout_Click(null, null);
        }


        private void btnReadMdevTimeout_Click(object sender, EventArgs e)
        {
            this.mtxtMdevTimeout.Text = "";

            string strMessage = rm.GetString("strReading");
            MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, strMessage);
            // Lets the status label repaint before the blocking serial calls below hold the UI
            // thread.
            Application.DoEvents();

            MFrm.tspMainProgress.Value = 0; MFrm.tspMainProgress.Visible = true;
            Cursor = Cursors.WaitCursor;

            MFrm.tspMainProgress.Value = 33;
            string strTemp;
            // The returned text is not used, and neither is the result of this call.
            Setting.set99Debug(0, out strTemp);
            MFrm.tspMainProgress.Value = 66;

            Boolean bSucceed = false;
            int iPINStatus;
            //確認是否已登入
            Getting.getIsLoginFlag(out bSucceed, out iPINStatus, out strTemp);
            if (!bSucceed)
            {
                Cursor = Cursors.Default;

                strMessage = rm.GetString("strUnLogin");
                MessageBox.Show(strMessage);

                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";

                // The dialog closes before logout, and the return stops the timeout query from
                // running on a session that is not logged in.
                Close();
                MFrm.logout();
                return;
            }

            int imDevTimeout;
            bSucceed = Getting.getMDevTimeout(out imDevTimeout, out strTemp);
            // The box is filled even when the read failed, showing whatever value the getter
            // returned through the out parameter.
            mtxtMdevTimeout.Text = imDevTimeout.ToString();
            if (bSucceed)
            {
                strMessage = "Read modbus timeout successfully!!";
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, strMessage);
            }
            else
            {
                strMessage = "Failed to read modbus timeout!!";
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, strMessage);
            }
 
            MFrm.tspMainProgress.Value = 100; MFrm.tspMainProgress.Visible = false;
            Cursor = Cursors.Default;
        }

        private void btnSetMdevTimeout_Click(object sender, EventArgs e)
        {
            string strMessage;
            string strTemp;

            // serialPort1 is static on frmMain and shared with the rest of the program, so its
            // timeout is saved here and restored on each exit below.
            int iCurrTimeout = frmMain.serialPort1.ReadTimeout;

            Boolean bSucceed = true;

            strMessage = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, strMessage);
            Application.DoEvents();

            MFrm.tspMainProgress.Value = 0; MFrm.tspMainProgress.Visible = true;
            Cursor = Cursors.WaitCursor;

            // Gives the device up to 1500 ms per read during this exchange.
            frmMain.serialPort1.ReadTimeout = 1500 * 1; //raise ReadTimeout to 1.5 second

            MFrm.tspMainProgress.Value = 33;
            Setting.set99Debug(0, out strTemp);
            MFrm.tspMainProgress.Value = 66;

            Boolean bUNLOCK = false;
            if (frmMain.serialPort1.IsOpen == true)
            {
                // Clears bytes already received, so they are not taken as part of the login-flag
                // reply.
                frmMain.serialPort1.DiscardInBuffer();
            }
            int iPINStatus;
            //確認是否已登入
            Getting.getIsLoginFlag(out bUNLOCK, out iPINStatus, out strTemp);
            if (!bUNLOCK)
            {
                frmMain.serialPort1.ReadTimeout = iCurrTimeout;
                Cursor = Cursors.Default;

                strMessage = rm.GetString("strUnLogin");
                MessageBox.Show(strMessage);

                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";

                Close();
                MFrm.logout();
                return;
            }

            // The "000" mask allows at most three digits, so with this check only 100 to 999 ms
            // reaches the device. An empty box is refused the same way.
            uint iTimeout;
            if (!UInt32.TryParse(mtxtMdevTimeout.Text, out iTimeout) || iTimeout < 100)
            {
                frmMain.serialPort1.ReadTimeout = iCurrTimeout;
                strMessage = "Modbus timeout must be greater than 100!!";
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, strMessage);
                MFrm.tspMainProgress.Value = 100; MFrm.tspMainProgress.Visible = false;
                Cursor = Cursors.Default;
                return;            	
            }

            // The text has already passed TryParse, so Convert.ToUInt32 gives the same value here;
            // bSucceed starts as true, so the && only passes on the setter's result.
            bSucceed = bSucceed && Setting.set99MDevTimeout(Convert.ToUInt32(mtxtMdevTimeout.Text), out strTemp);
            if (bSucceed)
            {
                strMessage = "Set modbus timeout successfully!!";
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, strMessage);
            }
            else
            {
                strMessage = "Failed to set modbus timeout!!";
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, strMessage);
            }

            frmMain.serialPort1.ReadTimeout = iCurrTimeout;
            MFrm.tspMainProgress.Value = 100; MFrm.tspMainProgress.Visible = false;
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "000" mask limits the box to three digits. The Shown event is wired here, and that
        /// is what starts the first read.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mtxtMdevTimeout = new System.Windows.Forms.MaskedTextBox();
            this.btnReadMdevTimeout = new System.Windows.Forms.Button();
            this.btnSetMdevTimeout = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.mtxtMdevTimeout);
            this.groupBox1.Controls.Add(this.btnReadMdevTimeout);
            this.groupBox1.Controls.Add(this.btnSetMdevTimeout);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(1, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modbus Timeout";
            // 
            // mtxtMdevTimeout
            // 
            this.mtxtMdevTimeout.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.mtxtMdevTimeout.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.mtxtMdevTimeout.Location = new System.Drawing.Point(146, 23);
            this.mtxtMdevTimeout.Mask = "000";
            this.mtxtMdevTimeout.Name = "mtxtMdevTimeout";
            this.mtxtMdevTimeout.Size = new System.Drawing.Size(105, 39);
            this.mtxtMdevTimeout.TabIndex = 16;
            // 
            // btnReadMdevTimeout
            // 
            this.btnReadMdevTimeout.Font = new System.Drawing.Font("PMingLiU", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnReadMdevTimeout.Location = new System.Drawing.Point(394, 14);
            this.btnReadMdevTimeout.Name = "btnReadMdevTimeout";
            this.btnReadMdevTimeout.Size = new System.Drawing.Size(84, 65);
            this.btnReadMdevTimeout.TabIndex = 5;
            this.btnReadMdevTimeout.Text = "Read";
            this.btnReadMdevTimeout.UseVisualStyleBackColor = true;
            this.btnReadMdevTimeout.Click += new System.EventHandler(this.btnReadMdevTimeout_Click);
            // 
            // btnSetMdevTimeout
            // 
            this.btnSetMdevTimeout.Font = new System.Drawing.Font("PMingLiU", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSetMdevTimeout.Location = new System.Drawing.Point(304, 14);
            this.btnSetMdevTimeout.Name = "btnSetMdevTimeout";
            this.btnSetMdevTimeout.Size = new System.Drawing.Size(84, 65);
            this.btnSetMdevTimeout.TabIndex = 4;
            this.btnSetMdevTimeout.Text = "Set";
            this.btnSetMdevTimeout.UseVisualStyleBackColor = true;
            this.btnSetMdevTimeout.Click += new System.EventHandler(this.btnSetMdevTimeout_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(257, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "ms";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(10, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Modbus Timeout：";
            // 
            // frmAddFun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 88);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAddFun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Additional Function";
            this.Shown += new System.EventHandler(this.frmAddFun_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
