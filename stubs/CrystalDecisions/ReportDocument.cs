// Sustituto de Crystal Reports: el informe no se dibuja; la impresora es un
// dispositivo, así que PrintToPrinter solo dice lo que imprimiría, y
// ExportToDisk escribe un PDF de una página que nombra el informe.
using System;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }

    public class ReportDocument
    {
        public string FileName { get; set; }

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public void Load(string filename)
        {
            if (!File.Exists(filename))
            { throw new FileNotFoundException("No existe el informe", filename); }
            FileName = filename;
        }

        /// <summary>
        /// The collated flag and the page range are ignored here, whereas Crystal Reports prints
        /// only pages startPageN to endPageN.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            Console.WriteLine("Imprimiendo " + nCopies + " copias de " + FileName + " en la impresora \"" + PrintOptions.PrinterName + "\"");
        }

        /// <summary>
        /// The formatType argument is ignored, so any format yields the same file; Crystal Reports
        /// exports in the format requested.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            string texto = "BT /F1 12 Tf 50 800 Td (" + FileName.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj ET";
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + texto.Length + " >>\nstream\n" + texto + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            StringBuilder xref = new StringBuilder("xref\n0 6\n0000000000 65535 f \n");
            for (int i = 0; i < objetos.Length; i++)
            {
                xref.Append(pdf.Length.ToString("D10") + " 00000 n \n");
                pdf.Append((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            pdf.Append(xref + "trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n" + pdf.Length + "\n%%EOF\n");
            File.WriteAllText(fileName, pdf.ToString(), Encoding.ASCII);
        }
    }
}
