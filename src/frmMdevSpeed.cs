/*
 * Measures how long a Modbus query to one device takes and shows the time on two four-digit panels
 * of labels. The constructor stores the device address, function code and channel count and titles
 * the form from the function code. Load creates the resource manager, and only then does Shown run
 * the first measurement, since ReadSpeed needs it for every status string. ReadSpeed checks the
 * login first, asks for the speed once, and draws the single-channel time and that time multiplied
 * by the channel count. The Test button repeats the same measurement.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace GPRS_Utility
{
    public partial class frmMdevSpeed : Form
    {
        frmMain MFrm;
        /// <summary>
        /// Created in Load and read by ReadSpeed, so ReadSpeed must not run before Load.
        /// </summary>
        ResourceManager rm;
        string MDevAddress;
        uint MDevFC,IOCount;
        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        /// <summary>
        /// uiFC picks the title wording and uiCount is the multiplier for the all-channels figure.
        /// </summary>
        public frmMdevSpeed(frmMain Mf, string strMDevAddr, uint uiFC, uint uiCount)
        {
            InitializeComponent();
            MFrm = Mf;
            MDevAddress = strMDevAddr;
            MDevFC = uiFC;
            IOCount=uiCount;
            // Only function codes 1 to 4 get a title here; any other code keeps the designer's
            // text for both the form and the group box.
            switch (uiFC) {
                case 1:
                
                this.Text = "Modbus DO (FC:" + uiFC + ") Query Speed";
                grpboxAllChannels.Text = "All Channels (DO x " + uiCount + ")";
                break;
            case 2:
                
                this.Text = "Modbus DI (FC:" + uiFC + ") Query Speed";
                grpboxAllChannels.Text = "All Channels (DI x " + uiCount + ")";
                break;

            case 3:
                
                this.Text = "Modbus AO (FC:" + uiFC + ") Query Speed";
                grpboxAllChannels.Text = "All Channels (AO x " + uiCount + ")";
                break;

            case 4:
                
                this.Text = "Modbus AI (FC:" + uiFC + ") Query Speed";
                grpboxAllChannels.Text = "All Channels (AI x " + uiCount + ")";
                break;
            }
        }
        
        private void frmMdevSpeed_Load(object sender, EventArgs e)
        {
           rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
        }

        private void frmMdevSpeed_Shown(object sender, EventArgs e)
        {
            ReadSpeed();
        }

        /// <summary>
        /// 依目前狀態，控制目前Label顯示值
        /// </summary>
        private void ShowLED(int iGroup, uint iVal, int iColor)
        {
            // Splits iVal into decimal digits from the lowest up: digit ii goes to
            // lblLed{iGroup}_{ii}, so _0 is the ones place and sits rightmost. For 1234, _0 shows
            // 4, _1 shows 3, _2 shows 2 and _3 shows 1; for 12345 only the last four digits, 2345,
            // show.
            int ii;
            uint modValue;
            uint uiValue = iVal;
            for (ii = 0; ii <= 3; ii++)
            {
                modValue = uiValue % 10;
                uiValue /= 10;
                this.Controls.Find("lblLed" + iGroup + "_" + ii, true)[0].Text = modValue.ToString();
                // Color code 1 paints the digits red to mark a failure; any other value paints
                // them black.
                if (iColor == 1)
                {
                    this.Controls.Find("lblLed" + iGroup + "_" + ii, true)[0].ForeColor = Color.Red;
                }
                else
                {
                    this.Controls.Find("lblLed" + iGroup + "_" + ii, true)[0].ForeColor = Color.Black;
                }
            }
        }
        private void ClearInfo()
        {
            ShowLED(1, 0, 0);
            ShowLED(2, 0, 0);
        }

        /// <summary>
        /// 讀取Device Speed
        /// </summary>
        private void ReadSpeed()
        {
            string szStringData;
            string szErrorMsg;
            int RetVal = 0;
            int iPINStatus;
            uint Result_Speed;
            bool bSucceed = false;

            this.Cursor = Cursors.WaitCursor;
            ClearInfo();
            szStringData = rm.GetString("strReading");
            MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, szStringData);
            // Lets the form repaint the status text before the blocking calls below.
            Application.DoEvents();
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;

            MFrm.tspMainProgress.Value = 30;
            Setting.set99Debug(0, out szErrorMsg);

            MFrm.tspMainProgress.Value = 60;
            bool bIsLogin = false;
            if (frmMain.serialPort1.IsOpen)
            {
                // Drops any unread bytes already buffered on the port before the login and speed
                // queries run.
                frmMain.serialPort1.DiscardInBuffer();
            }

            Getting.getIsLoginFlag(out bIsLogin, out iPINStatus, out szErrorMsg);
            // Without a login the form closes and the main form logs out; the early return skips
            // the progress reset at the end, so the progress bar is hidden here instead.
            if (!bIsLogin)
            {
                this.Cursor = Cursors.Default;
                szStringData = rm.GetString("strUnLogin");
                MessageBox.Show(szStringData);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                Close();
                MFrm.logout();
                return;
            }
            #region
            bSucceed = Getting.getMDevSpeed(MDevAddress, MDevFC,0, 100, out RetVal, out Result_Speed, out szErrorMsg);

            if (bSucceed)
            {
                // RetVal 1 is success, -2 a timeout, and any other value a failure, all shown as
                // red zeros.
                if (RetVal == 1)
                {
                    ShowLED(1, Result_Speed, 0);
                    // The all-channels figure is the single-channel time times the channel count,
                    // e.g. 25 ms with 8 channels shows 0200.
                    ShowLED(2, Result_Speed * IOCount, 0);
                    szStringData = rm.GetString("strReadSpeedSuccess");
                    MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, szStringData);
                }
                else if (RetVal == -2)
                {
                    ShowLED(1, 0, 1);
                    ShowLED(2, 0, 1);
                    szStringData = rm.GetString("strReadSpeedTimeout");
                    MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, szStringData);
                   
                }
                else
                {
                    ShowLED(1, 0, 1);
                    ShowLED(2, 0, 1);
                    szStringData = rm.GetString("strReadSpeedFail");
                    MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, szStringData);
                }
            }
            else {
                // Only group 1 turns red here; group 2 keeps the black zeros from ClearInfo.
                ShowLED(1, 0, 1);
                szStringData = rm.GetString("strReadSpeedFail");
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, szStringData);
            }

            #endregion

            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;          
            this.Cursor = Cursors.Default;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            ReadSpeed();
        }
    }
}
