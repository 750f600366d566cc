using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GPRS_Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPRS_Utility.Tests
{
    /// <summary>
    /// The unit stand-in on a pty for one test: the sample state plus the test's own lines (a later
    /// line for the same head wins), and the UI helpers the tests drive the windows with.
    /// </summary>
    public class Unit : IDisposable
    {
        static readonly string strDir = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string StateFile = Path.GetTempFileName();
        public readonly string Port;
        readonly Process socat;

        public Unit(params string[] lines) : this("mono " + Path.Combine(strDir, "UnitStandIn.exe") + " {0}", lines) { }

        /// <summary>A far end that never answers.</summary>
        public static Unit Silent()
        {
            return new Unit("sleep 60", new string[0]);
        }

        Unit(string strExec, string[] lines)
        {
            Port = StateFile + ".tty";
            WriteState(lines);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + Port + ",raw,echo=0 EXEC:\""
                + string.Format(strExec, StateFile) + "\"") { UseShellExecute = false });
            Until(() => File.Exists(Port));
        }

        public void WriteState(params string[] lines)
        {
            File.WriteAllLines(StateFile, File.ReadAllLines(Path.Combine(strDir, "unit-state.txt")).Concat(lines));
        }

        /// <summary>Opens frmMain.serialPort1 on the pty and waits for the stand-in to answer.</summary>
        public void Open()
        {
            frmMain.serialPort1.PortName = Port;
            frmMain.serialPort1.Open();
            Sync();
        }

        public void Sync()
        {
            string strReport;
            frmMain.serialPort1.ReadTimeout = 10000;
            new CLSGetting().getXXX(out strReport);
            frmMain.serialPort1.ReadTimeout = 1000;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            if (frmMain.serialPort1.IsOpen)
                frmMain.serialPort1.Close();
            socat.Kill();
            socat.WaitForExit();
        }

        /// <summary>The main window, its port opened on the stand-in, logged in unless asked not to.</summary>
        public frmMain Main(string strPassword = "1234")
        {
            frmMain MFrm = new frmMain();
            MFrm.Show();
            Find<ComboBox>(MFrm, "cobPort").Text = Port;
            Click(MFrm, "btnOpenPort");
            Sync();
            if (strPassword != null)
            {
                Find<TextBox>(MFrm, "txtPassword").Text = strPassword;
                Click(MFrm, "btnLogin");
            }
            return MFrm;
        }

        public static T Find<T>(Control parent, string strName) where T : Control
        {
            return (T)parent.Controls.Find(strName, true)[0];
        }

        public static void Click(Control parent, string strName)
        {
            Find<Button>(parent, strName).PerformClick();
        }

        public static T Open<T>() where T : Form
        {
            T f = null;
            Until(() => (f = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return f;
        }

        /// <summary>Pumps the message loop until cond holds.</summary>
        public static void Until(Func<bool> cond)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!cond())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs act on the next visible form that match picks, from inside the message loop, so
        /// that it also reaches a modal dialog or message box.
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer() { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        /// <summary>Closes the next message box and gives back what it said.</summary>
        public static Func<string> CloseMessageBox()
        {
            string strText = null;
            WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                strText = (string)f.GetType().GetField("msgbox_text",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                f.Close();
            });
            return () => strText;
        }
    }
}
