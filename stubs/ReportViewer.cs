// Stand-in for Microsoft.Reporting.WinForms (Microsoft's ReportViewer control), which no package
// registry serves and Mono lacks. Only the members TORVITIA's report forms call: a plain control
// that shows the rows of its first data source in a grid. The report definition it is given
// (ReportEmbeddedResource, an .rdlc) is kept but not drawn.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Collection<ReportDataSource> _dataSources = new Collection<ReportDataSource>();

        public string ReportEmbeddedResource { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return _dataSources; }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport _localReport = new LocalReport();
        private readonly DataGridView _grilla = new DataGridView();

        public ReportViewer()
        {
            _grilla.Dock = DockStyle.Fill;
            _grilla.ReadOnly = true;
            _grilla.AllowUserToAddRows = false;
            _grilla.Name = "dgvInforme";
            this.Controls.Add(_grilla);
        }

        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        /// <summary>
        /// Shows the rows the first data source holds now.
        /// </summary>
        public void RefreshReport()
        {
            _grilla.DataSource = null;
            if (_localReport.DataSources.Count > 0)
                _grilla.DataSource = _localReport.DataSources[0].Value;
        }
    }
}
