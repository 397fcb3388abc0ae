/*
 * Tests O3DTextures.Extract against binary model files built by hand. WriteO3D runs a callback on
 * a BinaryWriter over a memory stream and saves the bytes to a temp file. WriteMaterials writes a
 * material chunk: a tag byte, a 16-bit count, then, for each material, 44 zero bytes and a
 * length-prefixed ASCII name.
 */
using System.IO;
using System.Text;
using Xunit;

namespace OmsiDependencyPacker.Tests
{
    public class O3DTexturesTests : TempFolderTest
    {
        public O3DTexturesTests()
        {
            // App registers the provider at start; O3DTextures needs Windows-1252.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        private static void WriteMaterials(BinaryWriter w, params string[] names)
        {
            w.Write((byte)0x26);
            w.Write((ushort)names.Length);
            foreach (var name in names)
            {
                w.Write(new byte[44]);
                w.Write((byte)name.Length);
                w.Write(Encoding.ASCII.GetBytes(name));
            }
        }

        private string WriteO3D(Action<BinaryWriter> body)
        {
            var ms = new MemoryStream();
            // Disposing the writer flushes it before ToArray copies the stream, and ToArray still
            // works on a closed MemoryStream.
            using (var w = new BinaryWriter(ms))
                body(w);
            return Write("model.o3d", ms.ToArray());
        }

        [Fact]
        public void ExtractSkipsKnownChunksAndReturnsImageTexturesOnce()
        {
            string path = WriteO3D(w =>
            {
                w.Write(new byte[] { 0x84, 0x01, 0x00 });
                w.Write((byte)0x17); w.Write((ushort)2); w.Write(new byte[64]);
                w.Write((byte)0x49); w.Write((ushort)3); w.Write(new byte[24]);
                w.Write((byte)0x54); w.Write((ushort)1);
                w.Write((byte)4); w.Write(Encoding.ASCII.GetBytes("bone")); w.Write((ushort)2); w.Write(new byte[12]);
                w.Write((byte)0x79); w.Write(new byte[64]);
                // "TEX/bus.DDS" differs from the first name only in case and slash direction, so
                // it must come back once. "shader" must not appear at all.
                WriteMaterials(w, "tex/Bus.dds", "TEX/bus.DDS", "shader", "glass.bmp");
            });

            Assert.Equal(new[] { @"tex\Bus.dds", "glass.bmp" }, O3DTextures.Extract(path));
        }

        [Fact]
        public void ExtractStopsAtUnknownChunkKeepingTexturesFound()
        {
            string path = WriteO3D(w =>
            {
                WriteMaterials(w, "first.dds");
                // A chunk with an unrecognized tag ends parsing, so the materials after it are
                // never read.
                w.Write(new byte[] { 0x33, 0x00, 0x00 });
                WriteMaterials(w, "second.dds");
            });

            Assert.Equal(new[] { "first.dds" }, O3DTextures.Extract(path));
        }
    }
}
