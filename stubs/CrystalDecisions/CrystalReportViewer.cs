// Sustituto de Crystal Reports: el visor no dibuja el informe, muestra su archivo.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Label
    {
        private object reportSource;

        public int ActiveViewIndex { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                // Any source that is not a ReportDocument throws here, while Crystal's viewer also
                // accepts a file path.
                Text = ((ReportDocument)value).FileName;
            }
        }
    }
}
