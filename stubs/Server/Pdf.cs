// Stand-in for the server's report renderer: writes a one-page PDF 1.4 of text lines in Helvetica.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SyreToServerStub
{
    static class Pdf
    {
        const int Top = 800, Leading = 14, MaxLines = 54;

        public static byte[] Page(IList<string> lines)
        {
            var content = new StringBuilder("BT\n/F1 16 Tf\n50 " + Top + " Td\n");
            for (int i = 0; i < lines.Count && i < MaxLines; i++)
            {
                if (i == 1) content.Append("/F1 10 Tf\n");
                content.Append(i == 0 ? "" : "0 -" + (i == 1 ? Leading + 6 : Leading) + " Td\n");
                content.Append('(').Append(Escape(lines[i])).Append(") Tj\n");
            }
            content.Append("ET\n");
            string stream = content.ToString();

            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + Latin1.GetByteCount(stream) + " >>\nstream\n" + stream + "endstream"
            };
            var ms = new MemoryStream();
            Write(ms, "%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(ms.Position);
                Write(ms, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            var sb = new StringBuilder("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Write(ms, sb.ToString());
            return ms.ToArray();
        }

        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        static void Write(Stream s, string text)
        {
            var b = Latin1.GetBytes(text);
            s.Write(b, 0, b.Length);
        }

        /// <summary>Characters outside Latin-1 become '?'; ( ) \ are escaped.</summary>
        static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c < 32) sb.Append(' ');
                else sb.Append(c > 255 ? '?' : c);
            }
            return sb.ToString();
        }
    }
}
