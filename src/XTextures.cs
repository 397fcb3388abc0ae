/*
 * Pulls texture names from a text-format .x file by matching TextureFilename blocks, yielding each
 * quoted name trimmed with slashes turned to backslashes; duplicates are kept.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace OmsiDependencyPacker
{
    internal static class XTextures
    {
        // Example:
        // TextureFilename { "Textures/A.dds" ; }
        private static readonly Regex TextureFilenameRx =
            new Regex(@"TextureFilename\s*\{\s*""([^""]+)""\s*;\s*\}",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);


        /// <summary>
        /// As an iterator, none of these checks run until enumeration, and any read failure ends
        /// with no results instead of throwing.
        /// </summary>
        public static IEnumerable<string> Extract(string xFullPath)
        {
            if (string.IsNullOrWhiteSpace(xFullPath) || !File.Exists(xFullPath))
                yield break;

            string text;
            try
            {
                var lines = EncodingHelper.ReadAllLinesAuto(xFullPath);
                // Joining with "\n" lets the regex's \s match a block split across lines.
                text = string.Join("\n", lines);
            }
            catch
            {
                yield break;
            }

            foreach (Match m in TextureFilenameRx.Matches(text))
            {
                var tex = m.Groups[1].Value.Trim();
                if (string.IsNullOrWhiteSpace(tex))
                    continue;

                // "Textures/A.dds" becomes "Textures\A.dds".
                yield return tex.Replace("/", "\\");
            }
        }
    }
}
