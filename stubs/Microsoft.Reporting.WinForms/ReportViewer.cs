// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which no package registry
// serves. It is no renderer and reads no .rdlc file: it keeps the data sources and parameters it is
// given, RefreshReport shows them as plain text in the control, and Render returns that same text
// as bytes. PrintDialog stands for a printer and prints nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox _txtReport = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private DisplayMode _displayMode;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(_txtReport);
        }

        public LocalReport LocalReport { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }

        public bool ShowBackButton { get; set; }
        public bool ShowContextMenu { get; set; }
        public bool ShowCredentialPrompts { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowPageNavigationControls { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowPromptAreaButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowToolBar { get; set; }
        public bool ShowZoomControl { get; set; }

        /// <summary>
        /// Only stores the mode; the real ReportViewer switches to its print layout view, while
        /// this stub shows the same text in both modes.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            _displayMode = mode;
        }

        /// <summary>
        /// Returns OK without opening anything, where the real control shows a print dialog and
        /// returns the user's choice.
        /// </summary>
        public DialogResult PrintDialog()
        {
            return DialogResult.OK;
        }

        public void RefreshReport()
        {
            _txtReport.Text = LocalReport.ToText();
        }
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public string ReportEmbeddedResource { get; set; }
        public Collection<ReportDataSource> DataSources { get; private set; }

        /// <summary>
        /// A parameter given again replaces the earlier value of the same name.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                _parameters.RemoveAll(p => p.Name == parameter.Name);
                _parameters.Add(parameter);
            }
        }

        /// <summary>
        /// format and deviceInfo are ignored, so every format gives the same text, where the real
        /// LocalReport renders the named format, such as PDF.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = "txt";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetBytes(ToText());
        }

        /// <summary>
        /// The report as text: its name, one line per parameter, then each data source's columns
        /// and rows separated by " | ".
        /// </summary>
        internal string ToText()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(ReportEmbeddedResource);
            foreach (ReportParameter parameter in _parameters)
            {
                text.AppendLine(parameter.Name + ": " + string.Join(", ", parameter.Values));
            }
            foreach (ReportDataSource source in DataSources)
            {
                DataTable table = (DataTable)source.Value;
                text.AppendLine().AppendLine("[" + source.Name + "]");
                text.AppendLine(string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                {
                    text.AppendLine(string.Join(" | ", row.ItemArray));
                }
            }
            return text.ToString();
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public class Warning
    {
    }
}
