/*
 * Lets the user edit up to 16 Modbus analog-input addresses for one device, stored in the shared
 * frmMain.M_IOInfo.HMIMdevAddr[MDevNum].MDevAIAddr table. The constructor disables and zeroes all
 * sixteen boxes. Shown then enables the first AICount boxes and fills them from the table. OK
 * writes those boxes back and zeroes the remaining slots; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace GPRS_Utility
{
    public partial class frmMDevAIAddr : Form
    {
        frmMain MFrm;
        private uint AICount;
        private uint MDevNum;
        /// <summary>
        /// Boxes mTxtAI0 through mTxtAI15 must all exist, or Controls.Find(...)[0] throws.
        /// </summary>
        private static uint AITotalChannel = 16;
        private string MDevAddress;

        public frmMDevAIAddr(frmMain Mf, uint uiMDevNum, string strMDevName, string strMDevAddress, uint uiAICount)
        {
            // Set before InitializeComponent so resources load in the chosen language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Mf.strLanguage);
            InitializeComponent();
            this.Text = "Modbus AI Address Setting - " + strMDevName + " (Device Address: " + strMDevAddress + ")";
            MFrm = Mf;
            AICount = uiAICount;
            MDevNum = uiMDevNum;
            MDevAddress = strMDevAddress;
            for (int i = 0; i < AITotalChannel; i++)
            {
                this.Controls.Find("mTxtAI" + i, true)[0].Enabled = false;
                this.Controls.Find("mTxtAI" + i, true)[0].Text = "0";
            }
            btnQueryTime.Enabled = false;
        }

        private void frmMDevAIAddr_Shown(object sender, EventArgs e)
        {
            for (int i = 0; i < AICount; i++)
            {
                this.Controls.Find("mTxtAI" + i, true)[0].Enabled = true;
                this.Controls.Find("mTxtAI" + i, true)[0].Text = frmMain.M_IOInfo.HMIMdevAddr[MDevNum].MDevAIAddr[i].ToString();
            }
            if (AICount > 0) btnQueryTime.Enabled = true;
        }

        private void btnAIAddrOK_Click(object sender, EventArgs e)
        {
            int i;
            // With AICount 3, slots 0–2 take the box values and slots 3–15 become 0.
            for (i = 0; i < AICount; i++)
            {
                frmMain.M_IOInfo.HMIMdevAddr[MDevNum].MDevAIAddr[i] = Convert.ToUInt32(this.Controls.Find("mTxtAI" + i, true)[0].Text);
            }
            for (i = (int)AICount; i < AITotalChannel; i++)
            {
                frmMain.M_IOInfo.HMIMdevAddr[MDevNum].MDevAIAddr[i] = 0;
            }
            Close();
        }

        private void btnAIAddrCencel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mTxtAI_TextChanged(object sender, EventArgs e)
        {
            int index = 0;
            try
            {
                // Every edit rechecks all sixteen boxes, not just the sender. The "00000" mask
                // allows up to 99999, so values above 65535 are reset to "0".
                for (int i = 0; i < AITotalChannel; i++)
                {
                    index = i;
                    if (Convert.ToUInt32(this.Controls.Find("mTxtAI" + i, true)[0].Text) > 65535)
                    {
                        this.Controls.Find("mTxtAI" + i, true)[0].Text = "0";
                    }
                }
            }
            catch
            {
                // Text that fails to parse, such as an empty box, lands here. That box is reset to
                // "0", and checking stops for the boxes after it.
                this.Controls.Find("mTxtAI" + index, true)[0].Text = "0";

            }
        }

        private void btnQueryTime_Click(object sender, EventArgs e)
        {
            frmMdevSpeed frmSpeed = new frmMdevSpeed(MFrm, MDevAddress, 4, AICount);
            frmSpeed.ShowDialog();
            // Disposed explicitly because a form closed from ShowDialog is only hidden.
            frmSpeed.Dispose();
        }

    }
}
