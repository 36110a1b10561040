// Stands in for DevExpress (DevExpress.XtraRichEdit export options and namespaces): own code written from the callers.
namespace DevExpress.XtraRichEdit.Export
{
    public class RichEditDocumentExportOptions
    {
        public PlainTextDocumentExporterOptions PlainText { get; } = new PlainTextDocumentExporterOptions();
    }

    public class PlainTextDocumentExporterOptions
    {
        public PlainText.ExportFinalParagraphMark ExportFinalParagraphMark { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Export.PlainText
{
    public enum ExportFinalParagraphMark { Always, Never, SkipWhenEmpty }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class RichEditNativeNamespace { }
}

namespace DevExpress.XtraRichEdit.Commands
{
    internal static class RichEditCommandsNamespace { }
}
