using System.Windows.Forms;
using Xunit;
using static GPRS_Utility.Tests.Unit;

namespace GPRS_Utility.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void LoginRefusedThenAcceptedAndLogout()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = unit.Main("9999");
                Assert.Equal("Password refused!!", MFrm.tsplblCmdStatus.Text);
                Assert.False(Find<Button>(MFrm, "btnDevStatus").Enabled);

                Find<TextBox>(MFrm, "txtPassword").Text = "1234";
                Click(MFrm, "btnLogin");
                Assert.Equal("Login successfully!!", MFrm.tsplblCmdStatus.Text);
                Assert.True(Find<Button>(MFrm, "btnDevStatus").Enabled);

                bool bIsLogin;
                int iPIN;
                string strReport;
                MFrm.Getting.getIsLoginFlag(out bIsLogin, out iPIN, out strReport);
                Assert.True(bIsLogin);

                Click(MFrm, "btnLogout");
                Assert.False(Find<Button>(MFrm, "btnDevStatus").Enabled);
                MFrm.Getting.getIsLoginFlag(out bIsLogin, out iPIN, out strReport);
                Assert.False(bIsLogin);
            }
        }

        [Fact]
        public void PortThatCannotOpenIsReported()
        {
            using (Unit unit = new Unit())
            {
                frmMain MFrm = new frmMain();
                MFrm.Show();
                Find<ComboBox>(MFrm, "cobPort").Text = unit.Port + ".missing";
                Click(MFrm, "btnOpenPort");
                Assert.StartsWith("Cannot open " + unit.Port + ".missing", MFrm.tsplblCmdStatus.Text);
                Assert.False(frmMain.serialPort1.IsOpen);
            }
        }
    }
}
