/*
 * Drives three screens of the main window against the process that Unit starts on a pty, and
 * checks what each screen shows and the main window's status text. Until pumps the message loop
 * while a screen reads from the unit. Each test builds its own Unit and a logged-in main window,
 * and disposing the Unit closes every open form and the port. Failures are caused mid-test by
 * rewriting the unit's state or clearing its login flag. CloseMessageBox must be armed before the
 * click that raises a box, because a modal box blocks that click until it is closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GPRS_Utility.Tests.Unit;

namespace GPRS_Utility.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void DevStatusShowsTheUnitsStatusAndKeepsItWhenARefreshFails()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = unit.Main();
                Click(MFrm, "btnDevStatus");
                DataGridView dgv = Find<DataGridView>(Open<frmDevStatus>(), "dgvStTable");
                // Rows arrive after the form is open, so waiting for more than one row keeps the
                // reads below off an empty grid.
                Until(() => dgv.Rows.Count > 1);
                // cell(column, row): column 2 holds read values; column 0 names a device at rows 6
                // and 10, each followed by its four values in rows 6 to 9 and 10 to 13, and row 14
                // has no name.
                Func<int, int, object> cell = (c, r) => dgv[c, r].Value;
                Assert.Equal(new object[] { "OK", "1048576", "Connected", "0", "Enable", "2503.1234N,12130.5678E" },
                    Enumerable.Range(0, 6).Select(r => cell(2, r)));
                Assert.Equal(new object[] { "meter01", "sensor02", null }, new[] { cell(0, 6), cell(0, 10), cell(0, 14) });
                Assert.Equal(new object[] { "5", "OK", "4", "120" }, Enumerable.Range(6, 4).Select(r => cell(2, r)));
                Assert.Equal(new object[] { "7", "invalid", "3", "250" }, Enumerable.Range(10, 4).Select(r => cell(2, r)));
                Assert.Equal("Read from the unit successfully!!", MFrm.tsplblCmdStatus.Text);

                // The unit's SD card now gives a short reply.
                unit.WriteState("STSD=", "STGPRS=0;3");
                string strReport;
                MFrm.Setting.setDefaultSettings(out strReport);
                // Armed before the click, because the failure box is modal and the click only
                // returns once the timer has closed it.
                Func<string> msg = CloseMessageBox();
                Click(Open<frmDevStatus>(), "btnRefresh");
                Until(() => msg() != null);
                Assert.Equal("Failed to read from the unit!!", msg());
                Assert.Equal("Failed to read from the unit!!", MFrm.tsplblCmdStatus.Text);
                // The failed refresh leaves the grid as the first read filled it.
                Assert.Equal("Connected", cell(2, 2));
            }
        }

        [Fact]
        public void ModbusTimeoutIsReadOnOpenAndSetFrom100()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = unit.Main();
                Click(MFrm, "btnAddFun");
                frmAddFun frm = Open<frmAddFun>();
                MaskedTextBox mtxt = Find<MaskedTextBox>(frm, "mtxtMdevTimeout");
                // The screen reads the timeout from the unit when it opens.
                Until(() => mtxt.Text == "500");

                int iTimeout;
                string strReport;
                mtxt.Text = "250";
                Click(frm, "btnSetMdevTimeout");
                Assert.Equal("Set modbus timeout successfully!!", MFrm.tsplblCmdStatus.Text);
                // Reading it back from the unit proves the set reached the unit and not just the
                // box.
                MFrm.Getting.getMDevTimeout(out iTimeout, out strReport);
                Assert.Equal(250, iTimeout);

                // 99 is below the limit, so it is refused and the stored 250 stays.
                mtxt.Text = "99";
                Click(frm, "btnSetMdevTimeout");
                Assert.Equal("Modbus timeout must be greater than 100!!", MFrm.tsplblCmdStatus.Text);
                MFrm.Getting.getMDevTimeout(out iTimeout, out strReport);
                Assert.Equal(250, iTimeout);

                // An empty box is refused the same way, and the port's read timeout is put back.
                mtxt.Text = "";
                // Cleared so that the assertion below proves this click set the message, not the
                // previous one.
                MFrm.tsplblCmdStatus.Text = "";
                Click(frm, "btnSetMdevTimeout");
                Assert.Equal("Modbus timeout must be greater than 100!!", MFrm.tsplblCmdStatus.Text);
                // After the refused empty box, the read timeout is the 1000 that Sync leaves.
                Assert.Equal(1000, frmMain.serialPort1.ReadTimeout);

                // Reading refills the box with the unit's stored 250.
                Click(frm, "btnReadMdevTimeout");
                Assert.Equal("250", mtxt.Text);
            }
        }

        [Fact]
        public void TemperatureInCAndFAndHumidity()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = unit.Main();
                Click(MFrm, "btnTempAndHumidity");
                frmTempAndHumidity frm = Open<frmTempAndHumidity>();
                // The humidity label keeps its designer text until the screen has read the unit.
                Until(() => Find<Label>(frm, "lbHumidity").Text != "label1");
                Assert.Equal("25.5", Find<Label>(frm, "lbTemperature1").Text);
                // 77.9 is 25.5 in Fahrenheit: 25.5 × 9 / 5 + 32 = 77.9.
                Assert.Equal("77.9", Find<Label>(frm, "lbTemperature2").Text);
                Assert.Equal("60.2", Find<Label>(frm, "lbHumidity").Text);
                Assert.Equal("Read temperature and humidity value successfully!!", MFrm.tsplblCmdStatus.Text);
            }
        }

        /// <summary>
        /// The unit has dropped the login: each screen says so, closes, and the main window logs
        /// out.
        /// </summary>
        [Fact]
        public void ScreensCloseAndLogOutWhenTheUnitSaysNotLoggedIn()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = unit.Main();
                // Each pass tries one screen after clearing the unit's login flag.
                foreach (string strButton in new[] { "btnDevStatus", "btnAddFun", "btnTempAndHumidity" })
                {
                    // Logs in again, since the previous pass ended logged out.
                    Click(MFrm, "btnLogin");
                    string strReport;
                    MFrm.Setting.set98IsLoginFlag(0, out strReport);
                    // Armed before the click, because the screen raises the box while opening.
                    Func<string> msg = CloseMessageBox();
                    Click(MFrm, strButton);
                    Until(() => msg() != null);
                    // Only the main window is left once the screen has closed itself.
                    Until(() => Application.OpenForms.Count == 1);
                    Assert.Equal("Not logged in, please login first!!", msg());
                    // A disabled Logout button shows that the main window has logged out.
                    Assert.False(Find<Button>(MFrm, "btnLogout").Enabled);
                }
            }
        }
    }
}
