// Sustituto de Crystal Reports: opciones de exportación.
namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Only PDF exists here; Crystal Reports offers several formats.
    /// </summary>
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    public enum ExportDestinationType
    {
        DiskFile
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }

        public ExportDestinationType ExportDestinationType { get; set; }
    }
}
