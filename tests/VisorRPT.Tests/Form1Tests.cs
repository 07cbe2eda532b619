/*
 * Tests Form1 by finding its controls by name and clicking its buttons. xUnit builds a new
 * instance for each test, so every test gets a fresh report file in the working directory. Each
 * test also gets a shown form opened with that path and the title "Factura 1/2", which Dispose
 * releases. Printing is checked through the console line written by the stubbed PrintToPrinter.
 * Exporting is checked by the PDF header of the file written under tmp.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace VisorRPT.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly string informe = Path.GetFullPath("informe.rpt");
        private readonly Form1 form;

        public Form1Tests()
        {
            File.WriteAllText(informe, "informe");
            form = new Form1(new[] { informe, "Factura 1/2" });
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Reads the loaded report's path back through the viewer's ReportSource, which holds the
        /// ReportDocument that Form1 assigned.
        /// </summary>
        private static string Informe(Form1 f)
        {
            return ((ReportDocument)((CrystalReportViewer)f.Controls["crystalReportViewer1"]).ReportSource).FileName;
        }

        [Fact]
        public void ArrancaConElInformeYElTitulo()
        {
            Assert.Equal("Factura 1/2", form.Text);
            Assert.Equal(informe, Informe(form));
            using (Form1 vacio = new Form1(new string[0]))
            {
                Assert.Equal("Form1", vacio.Text);
                Assert.EndsWith("VACIO.rpt", Informe(vacio));
            }
        }

        [Fact]
        public void ImpDirectoImprimeLasCopias()
        {
            StringWriter salida = new StringWriter();
            TextWriter consola = Console.Out;
            Console.SetOut(salida);
            form.Controls["Copias"].Text = "3";
            ((Button)form.Controls["ImpDirecto"]).PerformClick();
            // An empty copies box is expected to fall back to one copy.
            form.Controls["Copias"].Text = "";
            ((Button)form.Controls["ImpDirecto"]).PerformClick();
            Console.SetOut(consola);
            Assert.Contains("Imprimiendo 3 copias de " + informe, salida.ToString());
            Assert.Contains("Imprimiendo 1 copias de " + informe, salida.ToString());
        }

        [Theory]
        [InlineData("PDF")]
        [InlineData("EMail")]
        public void ExportaElPdfEnTmp(string boton)
        {
            // The slash in the title is expected to become a hyphen in the exported file's name.
            string pdf = Path.Combine("tmp", "Factura 1-2.pdf");
            File.Delete(pdf);
            ((Button)form.Controls[boton]).PerformClick();
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        }
    }
}
