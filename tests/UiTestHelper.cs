using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DORDANOR.ReportDataSetTableAdapters;

namespace DORDANOR.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does (the main window with the docked report form, and
    /// the full report window that the guider opens) on a fresh data directory, and reaches into
    /// its forms: private fields, clicks, and modal forms answered from a timer.
    /// </summary>
    static class Ui
    {
        internal static MainForm Main;
        internal static ReportForm Full, Dock;
        internal static string Dir;

        internal static void Start()
        {
            Dir = Path.Combine(Path.GetTempPath(), "dordanor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", Dir);
            Program.mf = Main = new MainForm();
            Main.Show();
            Application.DoEvents();
            Dock = Main.m_reportForm_Dock;
            Click(Main.m_guiderForm, "reportButton");
            Full = Main.m_guiderForm.m_reportForm;
            Full.SelectNextControl(null, true, true, true, true);
        }

        internal static void Stop()
        {
            if (Full != null) Full.Dispose();
            if (Main != null) Main.Dispose();
            Program.mf = Main = null;
            Full = Dock = null;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        static FieldInfo Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f;
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static T Get<T>(object o, string name)
        {
            return (T)Field(o, name).GetValue(o);
        }

        internal static void Set(object o, string name, object value)
        {
            Field(o, name).SetValue(o, value);
        }

        /// <summary>
        /// Calls a private method, e.g. an event handler that no control of the test can raise.
        /// </summary>
        internal static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Clicks the button or tool strip item held in the named field, as a user does: the tab
        /// pages that hold it are brought to the front first, and one that is disabled cannot be
        /// clicked.
        /// </summary>
        internal static void Click(object form, string name)
        {
            object c = Get<object>(form, name);
            Button b = c as Button;
            ToolStripItem item = c as ToolStripItem;
            Front(b ?? (Control)item.Owner);
            if (!(b != null ? b.Enabled : item.Enabled)) throw new InvalidOperationException(name + " is disabled");
            if (b != null) b.PerformClick(); else item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Brings the tab pages that hold a control to the front.
        /// </summary>
        internal static void Front(Control c)
        {
            for (; c != null; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null) ((TabControl)page.Parent).SelectedTab = page;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Selects the row of a grid whose bound column holds value, as a click on it does.
        /// </summary>
        internal static void Row(object form, string grid, string column, object value)
        {
            DataGridView g = Get<DataGridView>(form, grid);
            Front(g);
            foreach (DataGridViewRow r in g.Rows)
            {
                if (r.DataBoundItem != null && Equals(((System.Data.DataRowView)r.DataBoundItem)[column], value))
                {
                    foreach (DataGridViewCell cell in r.Cells)
                        if (cell.Visible) { g.CurrentCell = cell; return; }
                }
            }
            throw new ArgumentException(column + " = " + value + " not in " + grid);
        }

        /// <summary>
        /// Answers the next modal form (a dialog or a message box) from a timer: answer gets the
        /// form, may set its controls, and gives the DialogResult that closes it.
        /// </summary>
        internal static void Answer(Func<Form, DialogResult> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        f.DialogResult = answer(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next dialog: fill sets its controls, then its OK button is clicked. As a
        /// window manager does (Xvfb has none), the focus goes back to the window that opened it.
        /// </summary>
        internal static void Ok(Action<Form> fill)
        {
            Answer(f =>
            {
                Control back = f.Owner == null ? null : f.Owner.ActiveControl;
                f.VisibleChanged += delegate { if (!f.Visible && back != null) back.Focus(); };
                fill(f);
                Click(f, "okButton");
                return f.DialogResult;
            });
        }

        /// <summary>
        /// The report database as it is saved.
        /// </summary>
        internal static ReportDataSet Db()
        {
            ReportDataSet ds = new ReportDataSet();
            new SGroupTableAdapter().Fill(ds.SGroup);
            new DeviceTableAdapter().Fill(ds.Device);
            new LogTableAdapter().Fill(ds.Log);
            new LogItemTableAdapter().Fill(ds.LogItem);
            new StockTableAdapter().Fill(ds.Stock);
            new StockItemTableAdapter().Fill(ds.StockItem);
            new ExprTableAdapter().Fill(ds.Expr);
            return ds;
        }
    }
}
