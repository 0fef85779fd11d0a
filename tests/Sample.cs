using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using iTextSharp.text.pdf;

namespace fentetia.Tests
{
    // Test data: plain text PDFs written by hand, one locked with a user password, a JPEG cover
    static class Sample
    {
        // Page N shows "Page N text" and holds the invisible (render mode 3) "Hidden N"
        public static string Pdf(string path, int pages)
        {
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", "", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var kids = new StringBuilder();
            for (int n = 1; n <= pages; n++)
            {
                string text = $"BT /F1 24 Tf 72 720 Td (Page {n} text) Tj ET BT 3 Tr /F1 24 Tf 72 600 Td (Hidden {n}) Tj ET";
                kids.Append($"{objects.Count + 1} 0 R ");
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents {objects.Count + 2} 0 R >>");
                objects.Add($"<< /Length {text.Length} >>\nstream\n{text}\nendstream");
            }
            objects[1] = $"<< /Type /Pages /Kids [{kids}] /Count {pages} >>";

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append($"{offset:D10} 00000 n \n");
            }
            pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
            return path;
        }

        public static string Locked(string plain, string path, string userPassword)
        {
            using (var output = File.Create(path))
            {
                PdfEncryptor.Encrypt(new PdfReader(plain), output, Encoding.ASCII.GetBytes(userPassword),
                    Encoding.ASCII.GetBytes("owner-" + userPassword), PdfWriter.AllowPrinting | PdfWriter.AllowCopy, true);
            }
            return path;
        }

        public static string Jpeg(string path)
        {
            using (var image = new Bitmap(300, 400))
            {
                using (var graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.SteelBlue);
                }
                image.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }
    }
}
