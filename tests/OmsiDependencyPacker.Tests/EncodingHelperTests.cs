/*
 * Checks that EncodingHelper.ReadAllLinesAuto picks a decoding by itself: UTF-8 with or without a
 * BOM, or a Windows-1250 or Windows-1252 fallback for bytes that aren't valid UTF-8. Each test
 * writes raw bytes to its own temp file and compares the returned lines.
 */
using System.Text;
using Xunit;

namespace OmsiDependencyPacker.Tests
{
    public class EncodingHelperTests : TempFolderTest
    {
        [Fact]
        public void Utf8WithCrlfDropsBlankLines()
        {
            // The empty line between the CRLF pairs must be dropped, and the trailing CRLF must
            // not add an empty last entry, so exactly two lines come back.
            string path = Write("a.txt", Encoding.UTF8.GetBytes("zażółć\r\n\r\nb\r\n"));

            Assert.Equal(new[] { "zażółć", "b" }, EncodingHelper.ReadAllLinesAuto(path));
        }

        [Fact]
        public void Utf8BomIsNotPartOfFirstLine()
        {
            byte[] bom = { 0xEF, 0xBB, 0xBF };
            string path = Write("a.sco", bom.Concat(Encoding.UTF8.GetBytes("[mesh]\r\nbus.o3d")).ToArray());

            Assert.Equal("[mesh]", EncodingHelper.ReadAllLinesAuto(path)[0]);
        }

        [Fact]
        public void NonUtf8BytesWithPolishLettersReadAsWindows1250()
        {
            // "Łódź" in Windows-1250
            string path = Write("a.txt", new byte[] { 0xA3, 0xF3, 0x64, 0x9F });

            Assert.Equal("Łódź", EncodingHelper.ReadAllLinesAuto(path)[0]);
        }

        [Fact]
        public void OtherNonUtf8BytesReadAsWindows1252()
        {
            // 0xE8 is 'è' in Windows-1252 but 'č' in Windows-1250
            string path = Write("a.txt", new byte[] { 0x63, 0x61, 0x66, 0xE9, 0x20, 0xE8 });

            // Expecting 'è' rather than 'č' checks that these bytes pick Windows-1252, not
            // Windows-1250.
            Assert.Equal("café è", EncodingHelper.ReadAllLinesAuto(path)[0]);
        }
    }
}
