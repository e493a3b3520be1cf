/*
 * Reads metadata from compound-document (OLE structured storage) files: the file's MD5 hash,
 * version, vertex and face strings from the DocumentSummaryInformation property set, and the
 * embedded thumbnail from SummaryInformation, rebuilt as a BMP. ReadStream loads a named stream
 * into memory, ReadProperties maps property IDs to absolute offsets within it, and ReadStrings
 * walks typed values to collect their text. The file also holds helpers to check whether a file is
 * locked, to extract a zip archive, and to save a thumbnail as a PNG in the resource directory's
 * Thumbnail folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using OpenMcdf;

namespace Tool
{
    /// <summary>
    /// max文件（OLE复合文档）与资源包的读取
    /// </summary>
    public static class MaxFileHelper
    {
        /// <summary>
        /// Hashes the whole file as a stream. The result is 32 lowercase hex characters.
        /// </summary>
        public static string GetMD5HashFromFile(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                return string.Concat(MD5.Create().ComputeHash(fs).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// 读取复合文档中的流，没有时返回null
        /// </summary>
        private static byte[] ReadStream(string file, string name)
        {
            // Opens the file read-only and copies the whole named stream into memory, so the
            // storage is closed before any parsing starts.
            using (RootStorage root = RootStorage.OpenRead(file))
            {
                CfbStream s;
                if (!root.TryOpenStream(name, out s))
                {
                    return null;
                }
                using (s)
                {
                    MemoryStream ms = new MemoryStream();
                    s.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// 属性集（MS-OLEPS）中第一个属性集的属性：ID → 属性值在data中的位置
        /// </summary>
        private static Dictionary<int, int> ReadProperties(byte[] data)
        {
            // Offset 44 lies past the 28-byte property set header and the first 16-byte FMTID; the
            // first section's offset is stored there. A section starts with its size and property
            // count, followed by 8-byte (ID, offset) pairs whose offsets are relative to the
            // section start. These are turned into absolute positions in data, and a repeated ID
            // keeps its last offset.
            int set = BitConverter.ToInt32(data, 44);
            int count = BitConverter.ToInt32(data, set + 4);
            Dictionary<int, int> props = new Dictionary<int, int>();
            for (int i = 0; i < count; i++)
            {
                props[BitConverter.ToInt32(data, set + 8 + i * 8)] = set + BitConverter.ToInt32(data, set + 12 + i * 8);
            }
            return props;
        }

        /// <summary>
        /// 读取位置p处类型为type的值中的字符串（含向量与VARIANT），返回值之后的位置
        /// </summary>
        private static int ReadStrings(byte[] data, int p, int type, Encoding enc, List<string> list)
        {
            // With the vector flag (0x1000) set, a 4-byte count follows, and each element is read
            // recursively with the base type while p advances.
            if ((type & 0x1000) != 0)
            {
                int n = BitConverter.ToInt32(data, p);
                p += 4;
                for (int i = 0; i < n; i++)
                {
                    p = ReadStrings(data, p, type & 0xFFF, enc, list);
                }
                return p;
            }
            // VT_VARIANT
            if (type == 0x0C)
            {
                // Each VARIANT element carries its own 2-byte type at p, and its value starts at p
                // + 4.
                return ReadStrings(data, p + 4, BitConverter.ToUInt16(data, p), enc, list);
            }
            if (type != 0x1E && type != 0x1F)
            {
                // Non-string scalars are skipped rather than read: 8 bytes for types 5, 20, 21 and
                // 64, and 4 bytes for any other type.
                return p + (type == 5 || type == 20 || type == 21 || type == 64 ? 8 : 4);
            }
            // VT_LPSTR按属性集代码页，VT_LPWSTR为UTF-16（长度按字符计）；之后的补齐0跳过
            int size = BitConverter.ToInt32(data, p) * (type == 0x1F ? 2 : 1);
            // The length counts characters for type 0x1F, so a length of 6 reads 12 bytes.
            // Trailing NUL characters are trimmed from the decoded text.
            list.Add((type == 0x1F ? Encoding.Unicode : enc).GetString(data, p + 4, size).TrimEnd('\0'));
            p += 4 + size;
            // Padding is consumed only while p is unaligned and the byte there is zero, stopping
            // at the end of data. For example, a 5-byte VT_LPSTR at p = 100 ends at 109, and then
            // up to 3 zero bytes are skipped to reach 112.
            while (p % 4 != 0 && p < data.Length && data[p] == 0)
            {
                p++;
            }
            return p;
        }

        /// <summary>
        /// 从DocumentSummaryInformation的文档部分（3ds Max写入的“名称: 值”）读取[版本, 顶点数, 面数]
        /// </summary>
        public static List<string> GetMaxFileInfo(string file)
        {
            byte[] data = ReadStream(file, "\u0005DocumentSummaryInformation");
            if (data == null)
            {
                return null;
            }
            Dictionary<int, int> props = ReadProperties(data);
            // Property 1 is the code page, a 2-byte value stored 4 bytes after its type. Without
            // it, VT_LPSTR text is decoded with the system default encoding; an unknown code page
            // number makes GetEncoding throw.
            Encoding enc = props.ContainsKey(1) ? Encoding.GetEncoding(BitConverter.ToUInt16(data, props[1] + 4)) : Encoding.Default;
            List<string> strings = new List<string>();
            foreach (KeyValuePair<int, int> prop in props)
            {
                // IDs 0 and 1 are skipped. Every other property's value is scanned, and only its
                // string parts are collected.
                if (prop.Key > 1)
                {
                    ReadStrings(data, prop.Value + 4, BitConverter.ToUInt16(data, prop.Value), enc, strings);
                }
            }
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string s in strings.Where(s => s.Contains(":")))
            {
                // Each "name: value" string is split at its first colon, so values may themselves
                // contain colons. Keys compare case-insensitively, and a later duplicate replaces
                // an earlier one.
                values[s.Substring(0, s.IndexOf(':')).Trim()] = s.Substring(s.IndexOf(':') + 1).Trim();
            }
            string ver;
            string verts;
            string faces;
            // A missing entry leaves null in its slot, so the returned list always has three
            // elements, ordered version, vertices, faces.
            values.TryGetValue("3ds Max Version", out ver);
            values.TryGetValue("Vertices", out verts);
            values.TryGetValue("Faces", out faces);
            if (ver != null)
            {
                // 与ResFileDAL.GetMaxAppDir相同：大于9的版本号加1998，如16.00为2014
                int v = (int)double.Parse(ver, CultureInfo.InvariantCulture);
                // For example, "17.0" becomes "2015" while "9.5" becomes "9"; fractions are
                // dropped, and a non-numeric version makes double.Parse throw.
                ver = (v > 9 ? v + 1998 : v).ToString();
            }
            return new List<string> { ver, verts, faces };
        }

        /// <summary>
        /// SummaryInformation中的缩略图（PIDSI_THUMBNAIL，剪贴板格式的DIB），没有或读取失败时返回null
        /// </summary>
        public static Image getMaxPreview(string file)
        {
            try
            {
                // A missing file gives null, and any exception raised while reading or decoding is
                // caught below and also gives null.
                byte[] data = File.Exists(file) ? ReadStream(file, "\u0005SummaryInformation") : null;
                int p;
                // Property 0x11 must hold type 0x47 (VT_CF); otherwise there is no thumbnail to
                // return.
                if (data == null || !ReadProperties(data).TryGetValue(0x11, out p) || BitConverter.ToInt32(data, p) != 0x47)
                {
                    return null;
                }
                // VT_CF：大小、格式-1（Windows剪贴板格式）、CF_DIB(8)，之后为DIB
                if (BitConverter.ToInt32(data, p + 8) != -1 || BitConverter.ToInt32(data, p + 12) != 8)
                {
                    return null;
                }
                int dib = p + 16;
                // The size at p + 4 covers the two 4-byte format fields checked above plus the
                // DIB, so subtracting 8 leaves the DIB length.
                int len = BitConverter.ToInt32(data, p + 4) - 8;
                int header = BitConverter.ToInt32(data, dib);
                int bits = BitConverter.ToUInt16(data, dib + 14);
                int used = BitConverter.ToInt32(data, dib + 32);
                // Colour table size: biClrUsed entries, or 2^bits entries when biClrUsed is zero
                // and bits is at most 8, at 4 bytes each. A 40-byte header with compression 3 adds
                // 12 bytes of bit masks. For example, an 8-bit DIB with biClrUsed 0 has a
                // 1024-byte table, so its pixels start at 14 + 40 + 1024 = 1078; a 24-bit DIB
                // gives 54.
                int palette = (used != 0 ? used : bits <= 8 ? 1 << bits : 0) * 4 + (header == 40 && BitConverter.ToInt32(data, dib + 16) == 3 ? 12 : 0);
                // 加上BITMAPFILEHEADER成为BMP文件
                MemoryStream bmp = new MemoryStream();
                bmp.Write(new byte[] { (byte)'B', (byte)'M' }, 0, 2);
                // The file size field is the 14-byte file header plus the DIB, followed by the two
                // zero reserved words and then the pixel data offset.
                bmp.Write(BitConverter.GetBytes(14 + len), 0, 4);
                bmp.Write(BitConverter.GetBytes(0), 0, 4);
                bmp.Write(BitConverter.GetBytes(14 + header + palette), 0, 4);
                bmp.Write(data, dib, len);
                // The stream is rewound for Bitmap and left open, because the returned Bitmap may
                // read from it later.
                bmp.Position = 0;
                return new Bitmap(bmp);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 文件是否被其他进程占用（无法独占打开）
        /// </summary>
        public static bool IsUse(string file)
        {
            try
            {
                // Tries to open the file for exclusive read-write access; if that succeeds, the
                // handle is closed at once.
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                // Any IOException counts as in use, including FileNotFoundException, which derives
                // from it. UnauthorizedAccessException is not an IOException and propagates.
                return true;
            }
        }

        /// <summary>
        /// 解压到dir，压缩包损坏时返回false
        /// </summary>
        public static bool UnpackFiles(string zip, string dir)
        {
            try
            {
                // Creates dir if needed. An entry that already exists in dir throws IOException,
                // which is not caught; only InvalidDataException, raised for a damaged archive,
                // maps to false.
                ZipFile.ExtractToDirectory(zip, dir);
                return true;
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }

        /// <summary>
        /// 缩略图以新文件名存为资源目录Thumbnail下的PNG，返回路径；没有图片时返回null
        /// </summary>
        public static string SaveImage(Image image)
        {
            if (image == null)
            {
                return null;
            }
            // The Thumbnail folder is created if missing, and a fresh 32-character GUID name means
            // each call writes its own file without replacing an existing one.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(AppConfig.ResourcePath, "Thumbnail")).FullName, Guid.NewGuid().ToString("N") + ".png");
            image.Save(file, ImageFormat.Png);
            return file;
        }
    }
}
