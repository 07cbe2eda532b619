/*
 * Loads a Crystal report named on the command line, shows it in the viewer and lets the user print
 * it or export it as a PDF into a relative tmp folder.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace VisorRPT
{
    public partial class Form1 : Form
    {

        public Form1(string[] args)
        {
            InitializeComponent();
            // crReport is the designer's reportDocument1, so Load replaces its designer-set file;
            // with no arguments that default file is shown.
            crReport = reportDocument1;
            if (args.Length > 0)
            { crReport.Load(args[0]); }
            // The title set here also names the exported PDF.
            if (args.Length > 1)
            { this.Text = args[1]; }
            crystalReportViewer1.ReportSource = crReport;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void Copias_TextChanged(object sender, EventArgs e)
        {

        }

        private void ImpDirecto_Click(object sender, EventArgs e)
        {
            //Imprime el informe en la impresora predeterminada.

            int copies;
            // Empty or non-numeric text falls back to one copy, e.g. "abc" gives 1.
            if (!int.TryParse(Copias.Text, out copies))
            { copies = 1; }
            crReport.PrintOptions.PrinterName = "";
            // Uncollated; start and end page 0 print every page.
            crReport.PrintToPrinter(copies, false, 0, 0);
        }

        private void EMail_Click(object sender, EventArgs e)
        {
            //Creamos un directorio llamado tmp a ser sede del archivo .pdf
            crReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            crReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // tmp is relative to the process's current directory.
            if (!System.IO.Directory.Exists("tmp"))
            { System.IO.Directory.CreateDirectory("tmp"); }
            // Slashes become hyphens, so the title "Ventas 3/4" yields tmp\Ventas 3-4.pdf instead
            // of a nested path.
            crReport.ExportToDisk(ExportFormatType.PortableDocFormat, System.IO.Path.Combine("tmp", this.Text.Replace('/', '-') + ".pdf") );
        }
        private void PDF_Click(object sender, EventArgs e)
        {
            //Creamos un directorio llamado tmp a ser sede del archivo .pdf
            crReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            crReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            if (!System.IO.Directory.Exists("tmp"))
            { System.IO.Directory.CreateDirectory("tmp"); }
            // Same target path as the E-Mail button.
            crReport.ExportToDisk(ExportFormatType.PortableDocFormat, System.IO.Path.Combine("tmp", 
                                 this.Text.Replace('/', '-')  + ".pdf") );
        }

    }
}
