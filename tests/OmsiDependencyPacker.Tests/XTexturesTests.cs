/*
 * Checks that XTextures.Extract reads quoted TextureFilename values whatever the spacing, turns
 * forward slashes into backslashes, and returns an empty result for a missing file.
 */
using System.Text;
using Xunit;

namespace OmsiDependencyPacker.Tests
{
    public class XTexturesTests : TempFolderTest
    {
        [Fact]
        public void ExtractReturnsTextureFilenamesWithBackslashes()
        {
            string path = Write("bus.x", Encoding.UTF8.GetBytes(
                "Material {\r\n  TextureFilename { \"Textures/A.dds\"; }\r\n}\r\nTextureFilename{\"b.bmp\" ;}\r\n"));

            Assert.Equal(new[] { @"Textures\A.dds", "b.bmp" }, XTextures.Extract(path));
            Assert.Empty(XTextures.Extract(PathOf("missing.x")));
        }
    }
}
