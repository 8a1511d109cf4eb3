// Stand-in for the report viewer control of Microsoft.Reporting.WinForms, which no package
// serves here. It renders no report: the viewer is a read-only text box, and RefreshReport shows
// the parameters the report was given in it, one "Name: value, value" line each.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value) : this(name, new string[] { value }) { }

        public ReportParameter(string name, string[] values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; private set; }

        public string[] Values { get; private set; }
    }

    public class LocalReport
    {
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        /// <summary>
        /// Sets each parameter by its name; a name given again replaces the earlier value.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(q => q.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    public class ReportViewer : TextBox
    {
        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Multiline = ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }

        public LocalReport LocalReport { get; private set; }

        public void RefreshReport()
        {
            List<string> lines = new List<string>();
            foreach (ReportParameter p in LocalReport.Parameters)
                lines.Add(p.Name + ": " + string.Join(", ", p.Values).Replace("\n", " "));
            Text = string.Join("\r\n", lines);
        }
    }
}
