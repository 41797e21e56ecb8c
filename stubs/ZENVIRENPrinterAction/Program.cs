// STAND-IN for the signing application's ZENVIRENPrinterAction.exe, a host program that this
// machine lacks, with no card reader behind it. `ZENVIRENPrinterAction.exe -s "file"` signs the
// PDF in place, adding one digital signature to those it has, with a key and certificate that it
// makes for itself instead of the smart card's. It exits non-zero, leaving the file unchanged, on a
// file it cannot read.
using System;
using System.IO;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace ZENVIRENPrinterAction
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int index = Array.IndexOf(args, "-s");
            if (index < 0 || index + 1 >= args.Length)
            {
                Console.Error.WriteLine("usage: ZENVIRENPrinterAction -s \"file.pdf\"");
                return 2;
            }

            string file = args[index + 1];
            try
            {
                File.WriteAllBytes(file, Sign(File.ReadAllBytes(file)));
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Cannot sign " + file + ": " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// The PDF with one more signature, appended so that the ones it had stay valid.
        /// </summary>
        private static byte[] Sign(byte[] pdf)
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();

            X509Name name = new X509Name("CN=ZENVIRENPrinter stand-in");
            X509V3CertificateGenerator certificate = new X509V3CertificateGenerator();
            certificate.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            certificate.SetIssuerDN(name);
            certificate.SetSubjectDN(name);
            certificate.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificate.SetNotAfter(DateTime.UtcNow.AddYears(1));
            certificate.SetPublicKey(keys.Public);

            PdfReader reader = new PdfReader(pdf);
            using (MemoryStream output = new MemoryStream())
            {
                PdfStamper stamper = PdfStamper.CreateSignature(reader, output, '\0', null, true);
                PdfSignatureAppearance appearance = stamper.SignatureAppearance;
                appearance.SetCrypto(keys.Private,
                    new[] { certificate.Generate(new Asn1SignatureFactory("SHA256WithRSA", keys.Private)) },
                    null, PdfSignatureAppearance.WincerSigned);
                appearance.Reason = "ZENVIRENPrinter stand-in";
                stamper.Close();
                reader.Close();
                return output.ToArray();
            }
        }
    }
}
