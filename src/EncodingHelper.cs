/*
 * Reads a text file into lines after guessing its encoding. A byte-order mark decides first, then
 * clean UTF-8, then Windows-1250 if Polish letters appear, else Windows-1252.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace OmsiDependencyPacker
{
    public static class EncodingHelper
    {
        // Wymagane dla CodePages (Windows-1250/1252)
        static EncodingHelper()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public static string[] ReadAllLinesAuto(string path)
        {
            byte[] data = File.ReadAllBytes(path);

            Encoding enc = DetectEncoding(data);

            // A detected BOM decodes to U+FEFF and is dropped, so the first line keeps its header.
            string text = enc.GetString(data).TrimStart('\uFEFF');
            // CR is removed before splitting on LF, so CRLF and LF files give the same lines.
            // Empty lines are dropped, so indexes don't match the file's line numbers.
            return text.Replace("\r", "")
                       .Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        private static Encoding DetectEncoding(byte[] data)
        {
            // BOM
            if (data.Length >= 3 &&
                data[0] == 239 && data[1] == 187 && data[2] == 191)
                return Encoding.UTF8;

            if (data.Length >= 2)
            {
                // A file shorter than two bytes skips both checks and goes on to the UTF-8 trial.
                if (data[0] == 255 && data[1] == 254) return Encoding.Unicode;
                if (data[0] == 254 && data[1] == 255) return Encoding.BigEndianUnicode;
            }

            // Spróbuj UTF-8 (bez znaków zastępczych)
            try
            {
                string utf8 = Encoding.UTF8.GetString(data);
                // Invalid UTF-8 decodes to U+FFFD, so one such character rejects UTF-8. Plain
                // ASCII passes and is returned as UTF-8.
                if (utf8.All(c => c != '\uFFFD'))
                    return Encoding.UTF8;
            }
            catch { }

            // Po UTF8 – szukaj polskich znaków w Windows-1250
            Encoding cp1250 = CodePagesEncodingProvider.Instance.GetEncoding(1250);
            string txt1250 = cp1250.GetString(data);

            // One matching letter anywhere is enough to choose 1250.
            bool looksPolish = txt1250.Any(c =>
                "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ".Contains(c));

            if (looksPolish)
                return cp1250;

            // Ostateczny fallback → cp1252
            return CodePagesEncodingProvider.Instance.GetEncoding(1252);
        }
    }
}
