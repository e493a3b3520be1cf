using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using OpenMcdf;

/// <summary>
/// Writes a small stand-in .max file: an OLE compound file whose "\u0005DocumentSummaryInformation"
/// stream is an MS-OLEPS property set (FMTID_DocSummaryInformation) holding PIDDSI_HEADINGPAIR (0x0C)
/// and PIDDSI_DOCPARTS (0x0D) the way 3ds Max writes them. Plain C# 7.3, so net48 projects can link it.
/// </summary>
public static class MaxFileWriter
{
    public static void Write(string path, string maxVersion, int vertices, int faces)
    {
        string[] parts = { "3ds Max Version: " + maxVersion, "Vertices: " + vertices, "Faces: " + faces };
        using (RootStorage root = RootStorage.Create(path))
        {
            using (CfbStream s = root.CreateStream("\u0005DocumentSummaryInformation"))
            {
                byte[] b = PropertySet(parts);
                s.Write(b, 0, b.Length);
            }
        }
    }

    static byte[] PropertySet(string[] parts)
    {
        // Properties: codepage (VT_I2 1252), heading pairs (VT_VECTOR|VT_VARIANT), doc parts (VT_VECTOR|VT_LPSTR).
        MemoryStream cp = new MemoryStream(), pairs = new MemoryStream(), docs = new MemoryStream();
        Int(cp, 0x0002); Int(cp, 1252);
        Int(pairs, 0x100C); Int(pairs, 4);
        Int(pairs, 0x001E); Str(pairs, "General"); Int(pairs, 0x0003); Int(pairs, 1);
        Int(pairs, 0x001E); Str(pairs, "Mesh Totals"); Int(pairs, 0x0003); Int(pairs, parts.Length - 1);
        Int(docs, 0x101E); Int(docs, parts.Length);
        foreach (string p in parts) Str(docs, p);
        var props = new List<KeyValuePair<int, byte[]>> {
            new KeyValuePair<int, byte[]>(0x01, cp.ToArray()),
            new KeyValuePair<int, byte[]>(0x0C, pairs.ToArray()),
            new KeyValuePair<int, byte[]>(0x0D, docs.ToArray()) };

        MemoryStream set = new MemoryStream();
        int offset = 8 + 8 * props.Count, size = offset;
        foreach (var p in props) size += p.Value.Length;
        Int(set, size); Int(set, props.Count);
        foreach (var p in props) { Int(set, p.Key); Int(set, offset); offset += p.Value.Length; }
        foreach (var p in props) set.Write(p.Value, 0, p.Value.Length);

        MemoryStream ms = new MemoryStream();
        Bytes(ms, 0xFE, 0xFF, 0, 0);                    // byte order mark, version 0
        Int(ms, 0x00020006);                            // system identifier
        ms.Write(new byte[16], 0, 16);                  // CLSID
        Int(ms, 1);                                     // one property set
        ms.Write(new Guid("D5CDD502-2E9C-101B-9397-08002B2CF9AE").ToByteArray(), 0, 16);
        Int(ms, 48);                                    // its offset
        set.WriteTo(ms);
        return ms.ToArray();
    }

    // A 4-byte little-endian value; a VT type is written as 2 bytes of type and 2 of padding, the same bytes.
    static void Int(Stream s, int v) { Bytes(s, (byte)v, (byte)(v >> 8), (byte)(v >> 16), (byte)(v >> 24)); }

    static void Bytes(Stream s, params byte[] b) { s.Write(b, 0, b.Length); }

    // CodePageString: size with the terminating zero, the bytes, padded to 4.
    static void Str(Stream s, string v)
    {
        byte[] b = Encoding.ASCII.GetBytes(v + "\0");
        Int(s, b.Length);
        s.Write(b, 0, b.Length);
        s.Write(new byte[(4 - b.Length % 4) % 4], 0, (4 - b.Length % 4) % 4);
    }
}
