using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using DORDANOR.ReportDataSetTableAdapters;

namespace DORDANOR.Tests
{
    /// <summary>
    /// The upload from a scale over RS-232 (openButton on the full report window), against the
    /// scale stand-in (stubs/scale.c) on a socat pty pair. tests/run.sh builds the stand-in and
    /// preloads stubs/ptyioctl.c into this process, so that Mono's SerialPort opens a pty.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class SerialUploadTests
    {
        string port, scaleEnd, message;
        Process socat, scale;

        // The port pair comes first: the window lists the ports when it loads.
        [SetUp]
        public void SetUp()
        {
            port = Enumerable.Range(90, 10).Select(n => "/dev/ttyS" + n).First(p => !File.Exists(p));
            scaleEnd = Path.Combine(Path.GetTempPath(), "scale-" + Guid.NewGuid().ToString("N"));
            socat = Run("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + scaleEnd);
            for (int i = 0; i < 100 && !(File.Exists(port) && File.Exists(scaleEnd)); i++) Thread.Sleep(50);
            Assert.IsTrue(File.Exists(scaleEnd), "socat made no port pair");
            Ui.Start();
        }

        [TearDown]
        public void TearDown()
        {
            Ui.Stop();
            Stop(ref scale);
            Stop(ref socat);
            File.Delete(port); // the links that a killed socat leaves
            File.Delete(scaleEnd);
        }

        static Process Run(string file, string args)
        {
            return Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
        }

        static void Stop(ref Process p)
        {
            if (p == null) return;
            if (!p.HasExited) p.Kill();
            p.WaitForExit(5000);
            p.Dispose();
            p = null;
        }

        // A record as the scale keeps it: REP (time, FID, SID, salesman), one RES item of a PLU
        // sold (type 0) with the scale's cost, REE.
        static string Rec(int fid, int plu, string amount, string cost)
        {
            return "REP\t26\t12\t14\t10\t00\t" + fid + "\t" + fid + "\t1\t7\n"
                 + "RES\t1\t6.00\t" + plu + "\t0\t0\t" + cost + "\t" + amount + "\t1\t0\t0\t\t\t\t\t2.00\t0\tEgg\nREE\n";
        }

        // Starts the stand-in on a TMS file: INF with the firmware, MAC (last field mac), PLU 5
        // (unit 2, cost 3.50) and the records.
        void Scale(string firmware, int mac, params string[] records)
        {
            string tms = Path.Combine(Ui.Dir, "scale.tms");
            File.WriteAllText(tms, "DORDANOR\tVER\t300\nINF\tShop\tCounter\t7\tARM EN " + firmware + "\n"
                + "MAC\t0\t17\t34\t51\t68\t" + mac + "\n"
                + "PLU\t5\t0\t0\t2\t0\t3.50\t0\t0\t0\t0\t0\t0\t0\t0\tApple\n" + string.Concat(records));
            Stop(ref scale);
            scale = Run(Path.Combine(TestContext.CurrentContext.TestDirectory, "scale"), scaleEnd + " " + tms);
        }

        // Registers the device in group 1, as the window keeps it.
        static void Register(string mac)
        {
            ReportDataSet rds = Ui.Get<ReportDataSet>(Ui.Full, "reportDataSet");
            ReportDataSet.DeviceRow d = rds.Device.NewDeviceRow();
            d.MAC = mac;
            d.Name = "Scale";
            d.GID = 1;
            rds.Device.AddDeviceRow(d);
            Ui.Get<DeviceTableAdapter>(Ui.Full, "deviceTableAdapter").Update(rds.Device);
        }

        // Chooses the port and presses Upload. DeviceSelForm is answered with a new group named
        // newGroup, and the focus goes back to the window when it closes, as a window manager
        // does (Xvfb has none); each message box is answered with OK, its text kept in message.
        void Upload(string newGroup = null)
        {
            ComboBox box = Ui.Get<ComboBox>(Ui.Full, "serialComboBox");
            Assert.Contains(port, box.Items);
            box.SelectedItem = port;
            message = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        DeviceSelForm d = f as DeviceSelForm;
                        if (d != null)
                        {
                            d.newRadioButton.Checked = true;
                            d.nameTextBox.Text = newGroup;
                            Control back = Ui.Full.ActiveControl;
                            d.VisibleChanged += delegate { if (!d.Visible) back.Focus(); };
                        }
                        else message = Ui.Get<string>(f, "msgbox_text");
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Ui.Click(Ui.Full, "openButton");
            }
        }

        static string Info
        {
            get { return Ui.Get<TextBox>(Ui.Full, "ReportInfo_TextBox").Text.Split('\n').Last().Trim(); }
        }

        static string Errors
        {
            get { return Ui.Get<TextBox>(Ui.Full, "ReportError_TextBox").Text; }
        }

        [Test]
        public void Registered_device_records_saved_and_a_second_upload_stores_nothing_new()
        {
            Register("001122334455");
            Scale("V3.00A", 85, Rec(1, 9999999, "3", "1.25"), Rec(2, 9999999, "2", "0.80"));
            Upload();
            Assert.AreEqual(Program.GetLang("pw_OperationSuccess"), message);
            Assert.AreEqual("Success: 2 FID, device 001122334455", Info);
            ReportDataSet db = Ui.Db();
            Assert.AreEqual(new[] { 1, 2 }, db.Log.Rows.Cast<ReportDataSet.LogRow>().Select(l => l.FID).OrderBy(f => f).ToArray());
            Assert.IsTrue(db.Log.Rows.Cast<ReportDataSet.LogRow>().All(l => l.MAC == "001122334455" && l.DateTime == new DateTime(2026, 12, 14, 10, 0, l.FID)));
            // The firmware gives the cost (V3.00A and later).
            Assert.AreEqual(new[] { 0.80m, 1.25m }, db.LogItem.Rows.Cast<ReportDataSet.LogItemRow>().Select(r => r.Cost).OrderBy(c => c).ToArray());
            Assert.AreEqual(2, db.Device.FindByMAC("001122334455").FIDed);
            Assert.AreEqual(-5m, db.StockItem.FindByGIDPLU(1, 9999999).Amount);
            Assert.AreEqual(2, db.Stock.Count);

            Upload();
            Assert.AreEqual(Program.GetLang("pw_OperationSuccess"), message);
            Assert.AreEqual("Success: 0 FID, device 001122334455", Info);
            db = Ui.Db();
            Assert.AreEqual(2, db.Log.Count);
            Assert.AreEqual(2, db.LogItem.Count);
            Assert.AreEqual(-5m, db.StockItem.FindByGIDPLU(1, 9999999).Amount);
        }

        [Test]
        public void Older_firmware_takes_the_cost_from_the_scales_PLU()
        {
            Register("001122334455");
            Scale("V2.50A", 85, Rec(1, 5, "2", "9.99"));
            Upload();
            Assert.AreEqual("Success: 1 FID, device 001122334455", Info);
            // PLU 5 is not in the main database: the scale's PLU line gives its cost, 3.50 x 2.
            Assert.AreEqual(7.00m, ((ReportDataSet.LogItemRow)Ui.Db().LogItem.Rows[0]).Cost);
        }

        [Test]
        public void A_field_that_is_no_number_fails_the_upload_and_keeps_nothing()
        {
            Register("001122334455");
            Scale("V3.00A", 85, Rec(1, 9999999, "3", "1.25"), Rec(2, 9999999, "x", "0.80"));
            Upload();
            StringAssert.StartsWith(Program.GetLang("pw_Error_OperationFailed"), message);
            Assert.IsFalse(Ui.Get<ReportDataSet>(Ui.Full, "reportDataSet").HasChanges());
            Assert.AreEqual(0, Ui.Db().Log.Count);
        }

        [Test]
        public void A_gap_in_the_FIDs_is_logged_as_lost()
        {
            Register("001122334455");
            Scale("V3.00A", 85, Rec(1, 9999999, "1", "0"), Rec(4, 9999999, "1", "0"));
            Upload();
            StringAssert.Contains("Lost: FID = 2 ~ 3, device 001122334455", Errors);
            Assert.AreEqual(4, Ui.Db().Device.FindByMAC("001122334455").FIDed);
        }

        [Test]
        public void Unknown_device_registered_into_a_new_group_through_DeviceSelForm()
        {
            Scale("V3.00A", 102, Rec(1, 9999999, "1", "0"));
            Upload("Counter");
            Assert.AreEqual(Program.GetLang("pw_OperationSuccess"), message);
            ReportDataSet db = Ui.Db();
            ReportDataSet.SGroupRow g = db.SGroup.Rows.Cast<ReportDataSet.SGroupRow>().Single(r => r.Name == "Counter");
            Assert.AreEqual(2, g.GID);
            ReportDataSet.DeviceRow d = db.Device.FindByMAC("001122334466");
            Assert.AreEqual(2, d.GID);
            Assert.AreEqual("★Shop★Counter★7", d.Name);
            Assert.AreEqual(1, db.Log.Count);
            Assert.AreEqual(-1m, db.StockItem.FindByGIDPLU(2, 9999999).Amount);
        }

        [Test]
        public void No_answer_ends_in_the_error_message_with_the_port_closed()
        {
            Upload();
            StringAssert.StartsWith(Program.GetLang("pw_Error_OperationFailed"), message);
            Assert.IsFalse(Ui.Get<SerialPort>(Ui.Full, "serialPort").IsOpen);
            Assert.AreEqual(0, Ui.Db().Log.Count);
        }
    }
}
