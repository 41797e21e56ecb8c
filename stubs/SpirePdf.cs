// STAND-IN for Spire.Pdf, which no registry here serves: only the members that PDFUtils calls,
// handing the text extraction on to PdfPig.
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace Spire.Pdf
{
    public class PdfDocument
    {
        public IList<PdfPageBase> Pages { get; private set; } = new List<PdfPageBase>();

        public void LoadFromFile(string filename)
        {
            using (UglyToad.PdfPig.PdfDocument document = UglyToad.PdfPig.PdfDocument.Open(filename))
                Pages = document.GetPages().Select(page => new PdfPageBase(ContentOrderTextExtractor.GetText(page))).ToList();
        }

        /// <summary>
        /// The file itself is closed once loaded; this lets go of the pages read from it.
        /// </summary>
        public void Close()
        {
            Pages = new List<PdfPageBase>();
        }
    }

    public class PdfPageBase
    {
        private readonly string text;

        internal PdfPageBase(string text)
        {
            this.text = text;
        }

        public string ExtractText()
        {
            return text;
        }
    }
}
