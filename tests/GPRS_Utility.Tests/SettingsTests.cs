/*
 * Edits the main window's settings table through its cell editor, runs the AI Address dialog and
 * its query speed screen, and checks what clsPartsInfo stores. Raise calls a control's protected
 * On... handler by reflection, so a cell click or an Enter key can be simulated without real
 * input. Edit and QueryAndClose both start with a click on column 1 of dgvSettings. QueryAndClose
 * arms nested WhenShown timers before its click, because the dialog is modal and the click does
 * not return until the dialog closes. The last test uses clsPartsInfo and frmMain.M_IOInfo
 * directly, with no Unit or window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static GPRS_Utility.Tests.Unit;

namespace GPRS_Utility.Tests
{
    public class SettingsTests
    {
        static object Raise(Control c, string strMethod, EventArgs e)
        {
            // Looks up the non-public handler on the control's runtime type and calls it with e,
            // as the control would for real input.
            return c.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>Clicks a value cell of the shown table and types strText into its editor.</summary>
        static ClsMskTxt Edit(frmMain MFrm, int iRow, string strText)
        {
            DataGridView dgv = Find<DataGridView>(MFrm, "dgvSettings");
            // Clicking a value cell places one ClsMskTxt editor over it; Single() throws if there
            // is none or more than one.
            Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(1, iRow));
            ClsMskTxt mskTxt = dgv.Controls.OfType<ClsMskTxt>().Single();
            mskTxt.Text = strText;
            // Enter commits the text. A refused value sets the status text and leaves the table
            // unchanged.
            Raise(mskTxt, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Enter));
            return mskTxt;
        }

        [Fact]
        public void EditedValueReachesTheTableAndANumberAboveItsMaximumIsRefused()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = unit.Main();
                // Index 2 selects the table whose row 0 is Machine ID.
                Find<ComboBox>(MFrm, "cobTable").SelectedIndex = 2;
                DataGridView dgv = Find<DataGridView>(MFrm, "dgvSettings");
                Assert.Equal("Machine ID", dgv[0, 0].Value);

                Edit(MFrm, 0, "70000");
                Assert.Equal("Machine ID must be 1~65535!!", MFrm.tsplblCmdStatus.Text);
                // 70000 is above 65535, so the stored value is still 16.
                Assert.Equal("16", new clsPartsInfo().GetGridData(0, 2, 1, 0));

                // A value in range reaches both the grid cell and the stored table.
                Edit(MFrm, 0, "1234");
                Assert.Equal("1234", dgv[1, 0].Value);
                Assert.Equal("1234", new clsPartsInfo().GetGridData(0, 2, 1, 0));

                Find<ComboBox>(MFrm, "cobTable").SelectedIndex = 0;
                // This name has 23 characters, more than the 20 allowed.
                Edit(MFrm, 0, "RTU-UNIT-01-RTU-UNIT-01");
                Assert.Equal("Machine Name must be 1~20 Char.!!", MFrm.tsplblCmdStatus.Text);
                Edit(MFrm, 0, "RTU-1");
                Assert.Equal("RTU-1", new clsPartsInfo().GetGridData(0, 0, 1, 0));
            }
        }

        /// <summary>
        /// Opens AI Address from the table, enters addresses, asks Query Time, and closes with OK
        /// or Cancel; gives back the query speed screen's eight digits and their colours, and what
        /// the boxes showed on opening.
        /// </summary>
        static string QueryAndClose(frmMain MFrm, string[] strAddr, string strButton, out string strShown)
        {
            // Both are set by timer callbacks that run inside the modal loop of the click near the
            // end.
            string strLeds = null, strOpened = null;
            // Its boxes and Query Time are enabled once it has been shown.
            WhenShown(f => f is frmMDevAIAddr && Find<Button>(f, "btnQueryTime").CanSelect, frm =>
            {
                // Records what the boxes held before they are overwritten; the Cancel case uses
                // this to show which addresses were stored.
                strOpened = string.Join(",", strAddr.Select((a, i) => Find<MaskedTextBox>(frm, "mTxtAI" + i).Text));
                for (int i = 0; i < strAddr.Length; i++)
                    Find<MaskedTextBox>(frm, "mTxtAI" + i).Text = strAddr[i];
                // With three addresses, box 3 is disabled, matching the channel count set in the
                // table beforehand.
                Assert.False(Find<MaskedTextBox>(frm, "mTxtAI" + strAddr.Length).Enabled);
                // Cleared so the inner match waits for the status this query sets, not an older
                // one.
                MFrm.tsplblCmdStatus.Text = "";
                // Matches only once the status has left Reading..., so the digits read are final.
                WhenShown(f => f is frmMdevSpeed && MFrm.tsplblCmdStatus.Text != "" && MFrm.tsplblCmdStatus.Text != "Reading...", speed =>
                {
                    // Reads group 1 and then group 2, each from label 3 down to 0, and appends r
                    // to a red digit; 120 ms and 360 ms give 0120 and 0360.
                    strLeds = string.Concat(new[] { 1, 2 }.SelectMany(g => new[] { 3, 2, 1, 0 }.Select(i =>
                        Find<Label>(speed, "lblLed" + g + "_" + i)).Select(l => l.Text + (l.ForeColor == Color.Red ? "r" : ""))));
                    speed.Close();
                });
                // Query Time opens the speed screen modally. The inner timer closes it, and then
                // the chosen button closes the dialog.
                Click(frm, "btnQueryTime");
                Click(frm, strButton);
            });
            // Row 9 holds the AI Address button; the click returns only after the dialog has
            // closed.
            Raise(Find<DataGridView>(MFrm, "dgvSettings"), "OnCellClick", new DataGridViewCellEventArgs(1, 9));
            strShown = strOpened;
            return strLeds;
        }

        [Fact]
        public void AIAddressesAreStoredByOKAndQueryTimeShowsTheUnitsTime()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = unit.Main();
                Find<ComboBox>(MFrm, "cobTable").SelectedIndex = 6;
                DataGridView dgv = Find<DataGridView>(MFrm, "dgvSettings");
                // Of these four rows, only the button at row 9 is enabled.
                Assert.Equal(new[] { false, false, true, false },
                    new[] { 5, 7, 9, 13 }.Select(r => ((DataGridViewDisableButtonCell)dgv[1, r]).Enabled));
                Assert.Equal("0~65535", dgv[2, 9].Value);
                // Row 1 takes the device address and row 8 the channel count used by the query
                // below.
                Edit(MFrm, 1, "5");
                Edit(MFrm, 8, "3");

                // meter01 at address 5 answers in 120 ms: 360 ms for three channels.
                string strShown;
                // 70000 is out of range for an address and is stored as 0, as the next check
                // shows.
                Assert.Equal("01200360", QueryAndClose(MFrm, new[] { "100", "70000", "300" }, "btnAIAddrOK", out strShown));
                Assert.Equal(new uint[] { 100, 0, 300, 0 }, frmMain.M_IOInfo.HMIMdevAddr[0].MDevAIAddr.Take(4));
                Assert.Equal("Read query speed successfully!!", MFrm.tsplblCmdStatus.Text);

                // Nothing answers at address 9; Cancel keeps the stored addresses.
                Edit(MFrm, 1, "9");
                // With no answer, all eight digits show 0 in red.
                Assert.Equal("0r0r0r0r0r0r0r0r", QueryAndClose(MFrm, new[] { "7", "8", "9" }, "btnAIAddrCencel", out strShown));
                // The boxes opened with the addresses stored by the earlier OK.
                Assert.Equal("100,0,300", strShown);
                Assert.Equal("Query speed: the device timed out!!", MFrm.tsplblCmdStatus.Text);
                Assert.Equal(new uint[] { 100, 0, 300, 0 }, frmMain.M_IOInfo.HMIMdevAddr[0].MDevAIAddr.Take(4));
            }
        }

        [Fact]
        public void MoveModbusDataMovesRowsAndAddressLists()
        {
            clsPartsInfo PartsInfo = new clsPartsInfo();
            PartsInfo.SetGridData(1, 1, 1, 0, "moved");
            frmMain.M_IOInfo.HMIMdevAddr[1].MDevAIAddr[15] = 11;
            frmMain.M_IOInfo.HMIMdevAddr[1].MDevDIAddr[31] = 12;
            // Slot 1's row is copied to slot 2 and also stays in slot 1, while the AI and DI
            // address entries move to slot 2 and are zeroed in slot 1.
            PartsInfo.MoveModbusData(2, 1);
            Assert.Equal("moved", PartsInfo.GetGridData(1, 2, 1, 0));
            Assert.Equal("moved", PartsInfo.GetGridData(1, 1, 1, 0));
            Assert.Equal(new uint[] { 11, 12, 0, 0 }, new[] { frmMain.M_IOInfo.HMIMdevAddr[2].MDevAIAddr[15],
                frmMain.M_IOInfo.HMIMdevAddr[2].MDevDIAddr[31], frmMain.M_IOInfo.HMIMdevAddr[1].MDevAIAddr[15],
                frmMain.M_IOInfo.HMIMdevAddr[1].MDevDIAddr[31] });
        }
    }
}
