using System.Drawing;

namespace FireForm
{
    /// <summary>
    /// Options passed to every Print_ layout: page grouping, draft watermark, paper kind and the
    /// offsets the renderer applies when printing on pre-printed stock.
    /// </summary>
    public class PrintParameters
    {
        public enum FormKindEnum
        {
            OneRecipientPerPage,
            OneRecipientPerForm
        }

        public enum PrintTypeEnum
        {
            PlainPaper,
            PrePrintedForm
        }

        public FormKindEnum FormKind { get; set; }

        public bool IsDraft { get; set; }

        public PrintTypeEnum PrintType { get; set; }

        public Point PrePrintedOffset { get; set; }

        public Point PrePrintedSizeOffset { get; set; }
    }
}
