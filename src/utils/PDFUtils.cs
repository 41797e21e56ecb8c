/*
 * Reads PDFs with two libraries. iTextSharp counts signatures, the counts that IsNotSigned and the
 * signing code compare, and Spire.PDF extracts the page text that the mail code searches for
 * addresses.
 */
using iTextSharp.text.pdf;
using GalleRix.classes;
using Spire.Pdf;
using System.Collections.Generic;
using System.Text;

namespace GalleRix.utils
{
    public class PDFUtils
    {
        /// <summary>
        /// Any failure, such as a missing or unreadable file, yields 0, so IsNotSigned treats such
        /// a file as unsigned.
        /// </summary>
        public static int GetTotalSignatures(string file)
        {
            PdfReader reader = null;
            try
            {
                reader = new PdfReader(file);
                AcroFields fields = reader.AcroFields;
                IList<string> names = fields.GetSignatureNames();

                int result = names.Count;

                reader.Close();

                return result;
            }
            catch 
            {
                // A reader opened before the failure is closed here too.
                reader?.Close();
                return 0;
            }
        }

        public static bool IsNotSigned(string file) {
           return GetTotalSignatures(file) == 0;
        }

        public static string ReadPdf(string fileName)
        {
            Spire.Pdf.PdfDocument doc = new Spire.Pdf.PdfDocument();
            doc.LoadFromFile(fileName);

            StringBuilder sb = new StringBuilder();
            // Page texts are joined with no separator; load and extraction errors are not caught
            // here.
            for (int i = 0; i < doc.Pages.Count; i++)
                sb.Append(doc.Pages[i].ExtractText());

            doc.Close();
            return sb.ToString();
        }
    }
}
