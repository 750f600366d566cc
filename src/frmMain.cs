using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ConfigInfo;

namespace GPRS_Utility
{
    /// <summary>
    /// The main window: opens the serial port shared by every screen, logs in to the unit, opens
    /// the screens and shows the settings tables of clsPartsInfo.
    /// </summary>
    public class frmMain : Form
    {
        public enum CMD_RESULT { CMD_FAILED = 0, CMD_SUCCESS = 1 }

        /// <summary>
        /// The unit ends every reply with CR LF, so ReadLine waits for that pair.
        /// </summary>
        public static SerialPort serialPort1 = new SerialPort() { NewLine = "\r\n", ReadTimeout = 1000 };
        public static SYSIO_INFO M_IOInfo = new SYSIO_INFO();
        public string strLanguage = "en";

        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();
        private clsPartsInfo PartsInfo = new clsPartsInfo();
        // The table shown in dgvSettings: [0, 0..5] unit groups, [1, 0..2] Modbus devices.
        private int iPIndex, iCIndex;

        private System.ComponentModel.IContainer components = null;
        private Label lblPort;
        private ComboBox cobPort;
        private Button btnOpenPort;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnLogout;
        private Button btnDevStatus;
        private Button btnTempAndHumidity;
        private Button btnAddFun;
        private ComboBox cobTable;
        private DataGridView dgvSettings;
        private StatusStrip statusStrip1;
        public ToolStripStatusLabel tsplblCmdStatus;
        public ToolStripProgressBar tspMainProgress;

        static frmMain()
        {
            for (int i = 0; i < 3; i++)
            {
                M_IOInfo.MDev[i] = new Modbus_Info();
                M_IOInfo.HMIMdevAddr[i] = new Modbus_IO_Addr();
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }

        public frmMain()
        {
            InitializeComponent();
            cobPort.Items.AddRange(SerialPort.GetPortNames());
            cobTable.SelectedIndex = 0;
            SetLoginState(false);
        }

        public void setlblCmdStatus(CMD_RESULT iResult, string strMessage)
        {
            tsplblCmdStatus.ForeColor = (iResult == CMD_RESULT.CMD_SUCCESS) ? Color.Blue : Color.Red;
            tsplblCmdStatus.Text = strMessage;
        }

        /// <summary>
        /// Tells the unit to drop the login, then puts the window back in its logged-out state.
        /// </summary>
        public void logout()
        {
            string strReport;
            if (serialPort1.IsOpen)
                Setting.set98IsLoginFlag(0, out strReport);
            SetLoginState(false);
        }

        private void SetLoginState(bool bIsLogin)
        {
            btnLogout.Enabled = bIsLogin;
            btnDevStatus.Enabled = bIsLogin;
            btnTempAndHumidity.Enabled = bIsLogin;
            btnAddFun.Enabled = bIsLogin;
        }

        private void btnOpenPort_Click(object sender, EventArgs e)
        {
            SetLoginState(false);
            try
            {
                if (serialPort1.IsOpen)
                    serialPort1.Close();
                serialPort1.PortName = cobPort.Text;
                serialPort1.Open();
                setlblCmdStatus(CMD_RESULT.CMD_SUCCESS, serialPort1.PortName + " opened");
            }
            catch (Exception ex)
            {
                setlblCmdStatus(CMD_RESULT.CMD_FAILED, "Cannot open " + cobPort.Text + ": " + ex.Message);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            int iPINErrorCode;
            string strReport;
            int iResult = Getting.getLogin(txtPassword.Text, out iPINErrorCode, out strReport);
            SetLoginState(iResult == 1);
            if (iResult == 1)
                setlblCmdStatus(CMD_RESULT.CMD_SUCCESS, "Login successfully!!");
            else if (iResult == -1)
                setlblCmdStatus(CMD_RESULT.CMD_FAILED, "Password refused!!");
            else
                setlblCmdStatus(CMD_RESULT.CMD_FAILED, "Failed to login!!");
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            logout();
            setlblCmdStatus(CMD_RESULT.CMD_SUCCESS, "Logout");
        }

        private void btnDevStatus_Click(object sender, EventArgs e)
        {
            new frmDevStatus(this).Show();
        }

        private void btnTempAndHumidity_Click(object sender, EventArgs e)
        {
            new frmTempAndHumidity(this).Show();
        }

        private void btnAddFun_Click(object sender, EventArgs e)
        {
            new frmAddFun(this).Show();
        }

        /// <summary>
        /// Items 0 to 5 are the unit groups, 6 to 8 the three Modbus devices.
        /// </summary>
        private void cobTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            iPIndex = cobTable.SelectedIndex < 6 ? 0 : 1;
            iCIndex = cobTable.SelectedIndex < 6 ? cobTable.SelectedIndex : cobTable.SelectedIndex - 6;
            dgvSettings.Rows.Clear();
            for (int i = 0; i < clsPartsInfo.iChildNum[iPIndex, iCIndex]; i++)
            {
                if (GetGridData(4, i) == "btn")
                {
                    // Mono inserts a cell set through dgvSettings[1, i] in front of the old one,
                    // so the row is built with its button cell in place.
                    DataGridViewRow row = new DataGridViewRow();
                    row.Cells.Add(new DataGridViewTextBoxCell());
                    // Only the AI addresses have a dialog in the project.
                    DataGridViewDisableButtonCell btnCell = new DataGridViewDisableButtonCell();
                    btnCell.Enabled = (GetGridData(0, i) == "AI Address");
                    row.Cells.Add(btnCell);
                    row.Cells.Add(new DataGridViewTextBoxCell());
                    row.SetValues(GetGridData(0, i), "Set", GetGridData(2, i));
                    dgvSettings.Rows.Add(row);
                }
                else
                    dgvSettings.Rows.Add(GetGridData(0, i), GetGridData(1, i), GetGridData(2, i));
            }
        }

        private string GetGridData(int column, int row)
        {
            return PartsInfo.GetGridData(iPIndex, iCIndex, column, row);
        }

        private void dgvSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 1 || GetGridData(3, e.RowIndex) != "1")
                return;

            DataGridViewDisableButtonCell btnCell = dgvSettings[1, e.RowIndex] as DataGridViewDisableButtonCell;
            if (btnCell != null)
            {
                if (btnCell.Enabled)
                {
                    frmMDevAIAddr frmAI = new frmMDevAIAddr(this, (uint)iCIndex, GetGridData(1, 0), GetGridData(1, 1),
                        Convert.ToUInt32(GetGridData(1, 8)));
                    // Mono raises TextChanged while Text still holds the mask's prompt characters,
                    // which the address check cannot parse; blanks it can.
                    for (int i = 0; i < 16; i++)
                        ((MaskedTextBox)frmAI.Controls.Find("mTxtAI" + i, true)[0]).PromptChar = ' ';
                    frmAI.ShowDialog();
                    frmAI.Dispose();
                }
                return;
            }

            ClsMskTxt mskTxt = new ClsMskTxt(dgvSettings[1, e.RowIndex]);
            if (GetGridData(4, e.RowIndex) == "num")
                mskTxt.Mask = new string('9', GetGridData(6, e.RowIndex).Length);
            mskTxt.Text = GetGridData(1, e.RowIndex);
            mskTxt.Bounds = dgvSettings.GetCellDisplayRectangle(1, e.RowIndex, false);
            mskTxt.PreviewKeyDown += new PreviewKeyDownEventHandler(mskTxt_PreviewKeyDown);
            mskTxt.Leave += new EventHandler(mskTxt_Leave);
            dgvSettings.Controls.Add(mskTxt);
            mskTxt.Focus();
        }

        /// <summary>
        /// Enter ends the edit. The grid would take Enter for itself before a KeyDown reached the
        /// box.
        /// </summary>
        private void mskTxt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                mskTxt_Leave(sender, e);
        }

        /// <summary>
        /// Writes the edited text into the cell and the table, unless a number is above the row's
        /// maximum or a text is longer than it.
        /// </summary>
        private void mskTxt_Leave(object sender, EventArgs e)
        {
            ClsMskTxt mskTxt = (ClsMskTxt)sender;
            if (!dgvSettings.Controls.Contains(mskTxt))
                return;
            dgvSettings.Controls.Remove(mskTxt);

            int iRow = mskTxt.cell.RowIndex;
            string strData = mskTxt.Text;
            uint uiVal = 0;
            bool bIsNum = GetGridData(4, iRow) == "num";
            if ((bIsNum && (!UInt32.TryParse(strData, out uiVal) || uiVal > Convert.ToUInt32(GetGridData(6, iRow))))
                || (GetGridData(4, iRow) == "txt" && strData.Length > Convert.ToInt32(GetGridData(6, iRow))))
            {
                setlblCmdStatus(CMD_RESULT.CMD_FAILED, GetGridData(0, iRow) + " must be " + GetGridData(2, iRow) + "!!");
                return;
            }
            if (bIsNum)
                strData = uiVal.ToString();
            mskTxt.cell.Value = strData;
            PartsInfo.SetGridData(iPIndex, iCIndex, 1, iRow, strData);
        }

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
            this.lblPort = new Label();
            this.cobPort = new ComboBox();
            this.btnOpenPort = new Button();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnLogout = new Button();
            this.btnDevStatus = new Button();
            this.btnTempAndHumidity = new Button();
            this.btnAddFun = new Button();
            this.cobTable = new ComboBox();
            this.dgvSettings = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.tsplblCmdStatus = new ToolStripStatusLabel();
            this.tspMainProgress = new ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new Point(12, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Serial Port:";
            // 
            // cobPort
            // 
            this.cobPort.Location = new Point(90, 12);
            this.cobPort.Name = "cobPort";
            this.cobPort.Size = new Size(200, 20);
            this.cobPort.TabIndex = 0;
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Location = new Point(300, 10);
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Size = new Size(90, 25);
            this.btnOpenPort.TabIndex = 1;
            this.btnOpenPort.Text = "Open";
            this.btnOpenPort.Click += new EventHandler(this.btnOpenPort_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(12, 47);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(90, 44);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(200, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(300, 42);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(90, 25);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Location = new Point(396, 42);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new Size(90, 25);
            this.btnLogout.TabIndex = 4;
            this.btnLogout.Text = "Logout";
            this.btnLogout.Click += new EventHandler(this.btnLogout_Click);
            // 
            // btnDevStatus
            // 
            this.btnDevStatus.Location = new Point(12, 78);
            this.btnDevStatus.Name = "btnDevStatus";
            this.btnDevStatus.Size = new Size(150, 30);
            this.btnDevStatus.TabIndex = 5;
            this.btnDevStatus.Text = "Device Status";
            this.btnDevStatus.Click += new EventHandler(this.btnDevStatus_Click);
            // 
            // btnTempAndHumidity
            // 
            this.btnTempAndHumidity.Location = new Point(168, 78);
            this.btnTempAndHumidity.Name = "btnTempAndHumidity";
            this.btnTempAndHumidity.Size = new Size(160, 30);
            this.btnTempAndHumidity.TabIndex = 6;
            this.btnTempAndHumidity.Text = "Temperature and Humidity";
            this.btnTempAndHumidity.Click += new EventHandler(this.btnTempAndHumidity_Click);
            // 
            // btnAddFun
            // 
            this.btnAddFun.Location = new Point(334, 78);
            this.btnAddFun.Name = "btnAddFun";
            this.btnAddFun.Size = new Size(152, 30);
            this.btnAddFun.TabIndex = 7;
            this.btnAddFun.Text = "Modbus Timeout";
            this.btnAddFun.Click += new EventHandler(this.btnAddFun_Click);
            // 
            // cobTable
            // 
            this.cobTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobTable.Items.AddRange(new object[] {
            "System", "GPRS", "RTU", "Server", "RS485", "Power Saving",
            "Modbus Device 1", "Modbus Device 2", "Modbus Device 3"});
            this.cobTable.Location = new Point(12, 120);
            this.cobTable.Name = "cobTable";
            this.cobTable.Size = new Size(200, 20);
            this.cobTable.TabIndex = 8;
            this.cobTable.SelectedIndexChanged += new EventHandler(this.cobTable_SelectedIndexChanged);
            // 
            // dgvSettings
            // 
            this.dgvSettings.AllowUserToAddRows = false;
            this.dgvSettings.AllowUserToDeleteRows = false;
            this.dgvSettings.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSettings.BackgroundColor = Color.White;
            this.dgvSettings.ColumnCount = 3;
            this.dgvSettings.Columns[0].HeaderText = "Parameter";
            this.dgvSettings.Columns[1].HeaderText = "Value";
            this.dgvSettings.Columns[2].HeaderText = "Range";
            this.dgvSettings.Location = new Point(12, 150);
            this.dgvSettings.Name = "dgvSettings";
            this.dgvSettings.ReadOnly = true;
            this.dgvSettings.RowHeadersVisible = false;
            this.dgvSettings.Size = new Size(474, 400);
            this.dgvSettings.TabIndex = 9;
            this.dgvSettings.CellClick += new DataGridViewCellEventHandler(this.dgvSettings_CellClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsplblCmdStatus,
            this.tspMainProgress});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tsplblCmdStatus
            // 
            this.tsplblCmdStatus.Name = "tsplblCmdStatus";
            this.tsplblCmdStatus.Spring = true;
            this.tsplblCmdStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tspMainProgress
            // 
            this.tspMainProgress.Name = "tspMainProgress";
            this.tspMainProgress.Size = new Size(120, 16);
            this.tspMainProgress.Visible = false;
            // 
            // frmMain
            // 
            this.ClientSize = new Size(498, 585);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cobPort);
            this.Controls.Add(this.btnOpenPort);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnLogout);
            this.Controls.Add(this.btnDevStatus);
            this.Controls.Add(this.btnTempAndHumidity);
            this.Controls.Add(this.btnAddFun);
            this.Controls.Add(this.cobTable);
            this.Controls.Add(this.dgvSettings);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GPRS Utility";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
