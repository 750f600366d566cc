/// 允許使用者讀取溫濕度 Frm
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace GPRS_Utility
{
    public class frmTempAndHumidity : Form  //溫濕度 Form
    {       

        /// <summary>
        /// Main form whose status label, progress bar and logout this form drives during each read.
        /// </summary>
        private frmMain MFrm;   //主畫面Form
        private ResourceManager rm;
        public CLSSetting Setting = new CLSSetting();   //啟動Device設定
        public CLSGetting Getting = new CLSGetting();   //讀取Device資訊

        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label2;
        private Label label3;
        private Label label4;
        private GroupBox groupBox2;
        private Button btnReadTH;
        private Label lbTemperature2;
        private Label lbTemperature1;
        private Label lbHumidity;

        /// <summary>
        /// The main form must be passed in, because every read reports progress and status through
        /// it.
        /// </summary>
        public frmTempAndHumidity(frmMain Mf)
        {
            InitializeComponent();
            rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            MFrm = Mf;
        }

        /// <summary>
        /// 開啟頁面及清除原有資料
        /// </summary>
        private void frmTempAndHumidity_Shown(object sender, EventArgs e)
        {
            // Reads once as soon as the form is first shown; the handler ignores its sender and
            // arguments, so passing null is harmless.
            btnReadTH_Click(null, null);
        }

        /// <summary>
        /// Read button onClick 執行Read動作並顯示結果
        /// </summary>
        private void btnReadTH_Click(object sender, EventArgs e)
        {
            Clear_Info();   //先清除欄位內資訊

            string msg = rm.GetString("strReading");    //讀取中...
            MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, msg);   //顯示目前動作狀態
            // Lets the status text repaint before the blocking device calls below.
            Application.DoEvents();
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;
            this.Cursor = Cursors.WaitCursor;

            //*核對通訊等資訊*//
            MFrm.tspMainProgress.Value = 33;
            // rs receives each call's out text below but is never read.
            string rs;
            Setting.set99Debug(0u, out rs);
            MFrm.tspMainProgress.Value = 66;


            //確認是否已經登入
            bool IsLoginFlag;
            int iPINStatus;
            Getting.getIsLoginFlag(out IsLoginFlag, out iPINStatus, out rs);
            // When not logged in, the cursor, progress bar and status are reset here, because this
            // early return skips the clean-up at the end; the form closes before the main form
            // logs out.
            if (!IsLoginFlag)
            {
                this.Cursor = Cursors.Default;
                msg = rm.GetString("strUnLogin");
                MessageBox.Show(msg);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            //*讀取值*//
            float fTemperature, fHumidity;
            // The labels are filled whatever the read returns; bSucceed only chooses the status
            // message and its code.
            bool bSucceed = Getting.getTempAndHumidity(out fTemperature, out fHumidity, out rs);

            // lbTemperature1 shows the raw value; lbTemperature2 shows it converted to Fahrenheit,
            // e.g. 25 gives 25 * 9 / 5 + 32 = 77.
            lbTemperature1.Text = fTemperature.ToString();
            // An exact reading of 999 is copied unconverted into the second label.
            if (fTemperature == 999)
                lbTemperature2.Text = fTemperature.ToString();
            else
                lbTemperature2.Text = (fTemperature * 9 / 5 +32).ToString();
            lbHumidity.Text = fHumidity.ToString();

            if (bSucceed)
            {
                msg = "Read temperature and humidity value successfully!!";
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, msg);
            }
            else
            {
                msg = "Failed to read temperature and humidity value!!";
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, msg);
            }

            // The bar is set full and then hidden at once, so the user mostly sees it disappear.
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// 清除前次資訊
        /// </summary>
        private void Clear_Info()
        {
            // Empties the three value labels so a read that stops early leaves no old values on
            // screen.
            lbTemperature1.Text = "";
            lbTemperature2.Text = "";
            lbHumidity.Text = "";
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
        /// Builds the layout: groupBox1 holds the two temperature labels with their °C/°F captions,
        /// and groupBox2 holds humidity. This method also wires the Read button and the Shown
        /// event, which starts the first read.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lbTemperature2 = new Label();
            this.lbTemperature1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.groupBox2 = new GroupBox();
            this.lbHumidity = new Label();
            this.btnReadTH = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.lbTemperature2);
            this.groupBox1.Controls.Add(this.lbTemperature1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new Font("PMingLiU", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.groupBox1.Location = new Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(210, 149);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperature Value";
            // 
            // lbTemperature2
            // 
            this.lbTemperature2.BackColor = Color.FromArgb(255, 255, 192);
            this.lbTemperature2.BorderStyle = BorderStyle.FixedSingle;
            this.lbTemperature2.Font = new Font("PMingLiU", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.lbTemperature2.Location = new Point(32, 89);
            this.lbTemperature2.Name = "lbTemperature2";
            this.lbTemperature2.Size = new Size(112, 33);
            this.lbTemperature2.TabIndex = 25;
            this.lbTemperature2.Text = "label1";
            this.lbTemperature2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbTemperature1
            // 
            this.lbTemperature1.BackColor = Color.FromArgb(255, 255, 192);
            this.lbTemperature1.BorderStyle = BorderStyle.FixedSingle;
            this.lbTemperature1.Font = new Font("PMingLiU", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.lbTemperature1.Location = new Point(32, 33);
            this.lbTemperature1.Name = "lbTemperature1";
            this.lbTemperature1.Size = new Size(112, 33);
            this.lbTemperature1.TabIndex = 24;
            this.lbTemperature1.Text = "label1";
            this.lbTemperature1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(159, 99);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "( °F )";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(159, 43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "( °C )";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(159, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(39, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "( % )";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.White;
            this.groupBox2.Controls.Add(this.lbHumidity);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Cursor = Cursors.Default;
            this.groupBox2.Font = new Font("PMingLiU", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.groupBox2.Location = new Point(2, 158);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(210, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Humidity Value";
            // 
            // lbHumidity
            // 
            this.lbHumidity.BackColor = Color.FromArgb(255, 255, 192);
            this.lbHumidity.BorderStyle = BorderStyle.FixedSingle;
            this.lbHumidity.Font = new Font("PMingLiU", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.lbHumidity.Location = new Point(32, 32);
            this.lbHumidity.Name = "lbHumidity";
            this.lbHumidity.Size = new Size(112, 33);
            this.lbHumidity.TabIndex = 26;
            this.lbHumidity.Text = "label1";
            this.lbHumidity.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnReadTH
            // 
            this.btnReadTH.BackColor = Color.FromArgb(192, 255, 255);
            this.btnReadTH.Font = new Font("PMingLiU", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.btnReadTH.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReadTH.Location = new Point(218, 3);
            this.btnReadTH.Name = "btnReadTH";
            this.btnReadTH.Size = new Size(108, 245);
            this.btnReadTH.TabIndex = 2;
            this.btnReadTH.Text = "Read";
            this.btnReadTH.UseVisualStyleBackColor = false;
            this.btnReadTH.Click += new EventHandler(this.btnReadTH_Click);
            // 
            // frmTempAndHumidity
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(329, 250);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnReadTH);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("PMingLiU", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmTempAndHumidity";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Optional Function";
            this.Shown += new EventHandler(this.frmTempAndHumidity_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
