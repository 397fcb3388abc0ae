using System.IO;
using System.Text;

namespace OmsiDependencyPacker
{
    /// <summary>
    /// Very small O3D parser that only extracts TEXTURE references.
    /// It walks the chunk structure just enough to locate the material chunk (38),
    /// reads each material's texture name, filters by common image extensions, and
    /// parses **every string** rather than stopping at the first.
    ///
    /// NOTE: This is intentionally minimal – more complex chunk data (like the bone
    /// or transform chunks) is skipped only as far as necessary to keep the file
    /// pointer in the right place for subsequent scanning.
    /// </summary>
    public static class O3DTextures
    {
        private const byte TAG_HEADER = 0x84;   /* o3d header                  */
        private const byte TAG_VERTS = 0x17; /* vertices                    */
        private const byte TAG_TRIS = 0x49; /* triangles                   */
        private const byte TAG_MATS = 0x26; /* materials / textures        */
        private const byte TAG_BONES = 0x54; /* bone data (skip)            */
        private const byte TAG_XFORM = 0x79; /* transform (skip)            */

        private static readonly string[] TexExt = { ".bmp", ".dds", ".tga", ".png", ".jpg" };

        /// <summary>
        /// Unlike the text parser, a missing file throws here; results are deduplicated
        /// case-insensitively, so "A.DDS" and "a.dds" count once.
        /// </summary>
        public static IEnumerable<string> Extract(string o3dPath)
        {
            using var fs = File.OpenRead(o3dPath);
            using var br = new BinaryReader(fs);
            var cp1252 = Encoding.GetEncoding(1252); // long-string fallback

            var result = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // The header tag is optional: when the first byte is anything else it is pushed back
            // and read as a chunk tag.
            if (fs.Position < fs.Length)
            {
                var tag0 = br.ReadByte();
                if (tag0 != TAG_HEADER) fs.Position--;     // push back if it wasn't TAG_HEADER
                else br.ReadBytes(2);                      // opt. header-size word
            }

            while (fs.Position < fs.Length)
            {
                var chunk = br.ReadByte();
                // A tag byte at the very end of the file carries no payload, so parsing stops.
                if (fs.Position >= fs.Length) break;

                switch (chunk)
                {
                    case TAG_VERTS:         // 0x17
                        {
                            var vc = br.ReadUInt16();
                            // Each vertex takes 32 bytes, so 10 vertices skip 320 bytes.
                            fs.Position += 32L * vc;
                            break;
                        }
                    case TAG_TRIS:          // 0x49
                        {
                            var tc = br.ReadUInt16();
                            // Each triangle takes 8 bytes, so 5 triangles skip 40 bytes.
                            fs.Position += 8L * tc;
                            break;
                        }
                    case TAG_MATS:          // 0x26  <-- texture chunk
                        {
                            var mc = br.ReadUInt16();
                            for (int i = 0; i < mc; i++)
                            {
                                // fixed-size material data before the texture name
                                fs.Position += 44L;

                                // The name length is a single byte, so a texture name is at most
                                // 255 bytes.
                                byte len = br.ReadByte();
                                var tex = len > 0 ? cp1252.GetString(br.ReadBytes(len)) : string.Empty;


                                // Names without a known image extension are dropped, so only image
                                // files are gathered.
                                if (!string.IsNullOrWhiteSpace(tex) && TexExt.Any(e =>
                                        tex.EndsWith(e, StringComparison.OrdinalIgnoreCase)))
                                    result.Add(tex.Replace('/', '\\'));
                            }
                            break;
                        }

                    /* ----------------------------------------------------- */

                    case TAG_BONES:         // 0x54  – skip bone table block
                        {
                            var boneCount = br.ReadUInt16();
                            for (int b = 0; b < boneCount; b++)
                            {
                                byte nameLen = br.ReadByte(); fs.Position += nameLen;
                                // Each influence takes 6 bytes, so 3 influences skip 18 bytes.
                                var infCount = br.ReadUInt16(); fs.Position += infCount * 6L; // short+float per influence
                            }
                            break;
                        }
                    case TAG_XFORM:         // 0x79 – skip 4×4 transform
                        // Sixteen 4-byte values make 64 bytes.
                        fs.Position += 4 * 4 * 4;
                        break;

                    /* ----------------------------------------------------- */

                    default:            // unknown/unsupported chunk → abort parse
                        // An unknown chunk has no known length, so scanning cannot continue safely
                        // and ends, keeping the textures already found.
                        fs.Position = fs.Length;
                        break;
                }
            }

            return result;
        }
    }
}
