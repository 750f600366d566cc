/*
 * Shows a device status report in a three-column grid and rebuilds it each time the form is shown
 * or Refresh is clicked. update_status drives everything: it checks the login flag over frmMain's
 * static serialPort1, then queries the SD card, GPRS, GPS and up to three modbus devices through
 * CLSGetting, and fills the grid only if every query succeeded. Progress and result text go to the
 * owning frmMain's progress bar and status label. The port's read timeout is raised while the
 * device queries run and restored on both exits that follow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace GPRS_Utility
{
    public partial class frmDevStatus : Form
    {
        /// <summary>
        /// Owner form passed to the constructor; supplies the progress bar, the status label, the
        /// UI language and logout.
        /// </summary>
        private frmMain MFrm = null;
        public bool bIsLogin = false;
        private ResourceManager rm;

        public CLSSetting Setting = new CLSSetting();
        public CLSGetting Getting = new CLSGetting();

        public frmDevStatus(frmMain Mf)
        {
            // The UI culture is set before InitializeComponent so that its ApplyResources calls
            // load the resources for the owner's chosen language.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Mf.strLanguage);
            InitializeComponent();
            rm = new ResourceManager("GPRS_Utility.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            MFrm = Mf;
        }

        //加载界面资源
        private void frmDevStatus_Load(object sender, EventArgs e)
        {
            rm = new ResourceManager("GPRS_Utility.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
        }

        private void frmDevStatus_Shown(object sender, EventArgs e)
        {
            update_status();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            update_status();
        }
        /// <summary>
        /// Runs on the UI thread and blocks it during serial traffic; a not-logged-in result closes
        /// this form and logs out without changing the grid.
        /// </summary>
        private void update_status()
        {
            string str;
            string strInformation;
            int iPINStatus;
            bool bCmdFunSta = true;
            bool bSndCmdFunSta = true;

            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Visible = true;
            str = rm.GetString("strReading");
            MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, str);
            // Lets the label and progress bar repaint before the blocking serial calls start.
            Application.DoEvents();

            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 10;
            Setting.set99Debug(0, out strInformation);
            MFrm.tspMainProgress.Value = 20;

            if (frmMain.serialPort1.IsOpen)
            {
                // Drops any bytes already waiting so earlier traffic is not read as the reply to
                // the login query.
                frmMain.serialPort1.DiscardInBuffer();
            }

            Getting.getIsLoginFlag(out bIsLogin, out iPINStatus, out strInformation);
            if (!bIsLogin)
            {
                this.Cursor = Cursors.Default;
                str = rm.GetString("strUnLogin");
                MessageBox.Show(str);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            UInt32 SDStatus, SDFreeSize;
            UInt32 GPRSStaus, GPRSerrorCode;
            UInt32 GPSStat;
            string GPSRdmcData;
            string[] MdevNameArr = new string[3];    //modbus device
            UInt32[] MdevAddrArr = new UInt32[3];
            UInt32[] MdevCommSta = new UInt32[3];
            UInt32[] MdevTimeOut = new UInt32[3];

            UInt32 iMdevCount = 0;

            int iOldTimeOut = 1500;

            // Failures are collected with &=, so one failed query makes the whole refresh fail,
            // but the later queries still run.
            bSndCmdFunSta &= Getting.getSD_Status(out SDStatus, out SDFreeSize, out strInformation);
            MFrm.tspMainProgress.Value = 30;
            bSndCmdFunSta &= Getting.getGPRS_Status(out GPRSStaus, out GPRSerrorCode, out strInformation);
            MFrm.tspMainProgress.Value = 40;
            bSndCmdFunSta &= Getting.getGPS_Status(out GPSStat, out GPSRdmcData, out strInformation);
            MFrm.tspMainProgress.Value = 50;
            // The previous timeout is saved here and put back on both the failure return and the
            // normal end.
            iOldTimeOut = frmMain.serialPort1.ReadTimeout;
            frmMain.serialPort1.ReadTimeout = 2500;

            // Stops at the first device with an empty name; iMdevCount counts the devices before
            // it. With names "A", "B", "" the count is 2 and the bar goes 50, 60, 70. The call
            // that returns the empty name still counts toward bSndCmdFunSta.
            for (int i = 0; i < 3; i++)
            {
                bCmdFunSta = Getting.getMdev_Status(i, out MdevNameArr[i], out MdevAddrArr[i],
                    out MdevCommSta[i], out MdevTimeOut[i], out strInformation);
                bSndCmdFunSta &= bCmdFunSta;
                if (MdevNameArr[i] == "")
                    break;
                iMdevCount++;

                MFrm.tspMainProgress.Value += 10;
                Thread.Sleep(200);
            }

            // On failure the return comes before the grid is cleared, so rows from an earlier
            // refresh stay visible.
            if (bSndCmdFunSta == true)
            {
                this.Cursor = Cursors.Default;
                str = rm.GetString("strUploadSuccess");
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_SUCCESS, str);
                MFrm.tspMainProgress.Visible = false;
            }
            else
            {
                this.Cursor = Cursors.Default;
                str = rm.GetString("strUploadFail");
                MFrm.setlblCmdStatus(frmMain.CMD_RESULT.CMD_FAILED, str);
                MessageBox.Show(str);
                MFrm.tspMainProgress.Visible = false;
                frmMain.serialPort1.ReadTimeout = iOldTimeOut;
                return;
            }

            dgvStTable.AllowUserToAddRows = true;
            dgvStTable.Rows.Clear();
            // With AllowUserToAddRows on, the grid keeps its new-row line, so 17 added rows plus
            // that line give indices 0 to 17. Six fixed rows plus four per device for three
            // devices need exactly that many, since the last row used is 9 + 2*4 = 17.
            dgvStTable.Rows.Add(17);

            dgvStTable[0, 0].Style.BackColor = Color.Gray;
            dgvStTable[0, 0].Style.ForeColor = Color.White;
            dgvStTable[0, 0].Value = "SD Card :";
            dgvStTable[1, 0].Value = "Status";
            dgvStTable[2, 0].Value = SD_Int_To_Str(SDStatus);
            dgvStTable[1, 1].Value = "Free Size(Byte)";
            dgvStTable[2, 1].Value = SDFreeSize.ToString();

            dgvStTable[0, 2].Style.BackColor = Color.Gray;
            dgvStTable[0, 2].Style.ForeColor = Color.White;
            dgvStTable[0, 2].Value = "GPRS :";
            dgvStTable[1, 2].Value = "Status";
            dgvStTable[2, 2].Value = GPRS_Int_To_Str(GPRSStaus);
            dgvStTable[1, 3].Value = "Error Code";
            dgvStTable[2, 3].Value = GPRSerrorCode.ToString();

            dgvStTable[0, 4].Style.BackColor = Color.Gray;
            dgvStTable[0, 4].Style.ForeColor = Color.White;
            dgvStTable[0, 4].Value = "GPS :";
            dgvStTable[1, 4].Value = "Status";
            dgvStTable[2, 4].Value = GPS_Int_To_Str(GPSStat);
            dgvStTable[1, 5].Value = "Data";
            // Only status 1 shows the GPS data, while GPS_Int_To_Str shows any nonzero status as
            // "Enable". For example, status 2 shows "Enable" with "None" as its data.
            if (GPSStat == 1)
                dgvStTable[2, 5].Value = GPSRdmcData;
            else
                dgvStTable[2, 5].Value = "None";

            // Each device uses a block of four rows starting at 6 + i*4. The second device takes
            // rows 10 to 13.
            for (int i = 0; i < iMdevCount; i++)
            {
                dgvStTable[0, 6 + i*4].Style.BackColor = Color.Gray;
                dgvStTable[0, 6 + i*4].Style.ForeColor = Color.White;
                dgvStTable[0, 6 + i*4].Value = MdevNameArr[i]; 
                dgvStTable[1, 6 + i*4].Value = "Address";
                dgvStTable[2, 6 + i*4].Value = MdevAddrArr[i].ToString();
                dgvStTable[1, 7 + i*4].Value = "Status";
                dgvStTable[2, 7 + i*4].Value = Mdev_Int_To_Str(MdevCommSta[i]); 
                dgvStTable[1, 8 + i*4].Value = "Status Code";
                dgvStTable[2, 8 + i*4].Value = MdevCommSta[i].ToString();
                dgvStTable[1, 9 + i*4].Value = "Query Time(ms)";
                dgvStTable[2, 9 + i*4].Value = MdevTimeOut[i].ToString();
            }

            frmMain.serialPort1.ReadTimeout = iOldTimeOut;
        }

        /// <summary>
        /// 0 maps to "OK", 1 to "UnInitial", and any other value to "UnFormat".
        /// </summary>
        private string SD_Int_To_Str(uint iStatus)
        {
            if (iStatus == 0)
                return "OK";
            else if (iStatus == 1)
                return "UnInitial";
            else 
                return "UnFormat";
        }

        /// <summary>
        /// Only 1 counts as connected. Every other code reads as "Disconnected".
        /// </summary>
        private string GPRS_Int_To_Str(uint iStatus)
        {
            if (iStatus == 1)  
                return "Connected";
            else 
                return "Disconnected";
        }

        private string GPS_Int_To_Str(uint iStatus)
        {
            if (iStatus == 0)
                return "Disable";
            else 
                return "Enable";
        }

        /// <summary>
        /// Only code 4 is shown as "OK". The raw code is also written to the "Status Code" row.
        /// </summary>
        private string Mdev_Int_To_Str(uint iStatus)
        { 
            if (iStatus == 4)
                return "OK";
            else 
                return "invalid";           
        }
    }
}
