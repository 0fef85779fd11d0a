using System.Collections.Generic;
using System.IO;
using System.Text;

namespace fentetia.Tests
{
    // A MOBI file as KindleGen writes it: a Palm database whose record 0 holds
    // the PalmDOC header, the MOBI header and the EXTH metadata records
    sealed class Book
    {
        public readonly byte[] Data;

        public Book(string path)
        {
            Data = File.ReadAllBytes(path);
        }

        public string Text => Encoding.GetEncoding(28591).GetString(Data);

        public string Ascii(int at, int count) => Encoding.ASCII.GetString(Data, at, count);

        int U32(int at) => U32(Data, at);

        static int U32(byte[] bytes, int at) => bytes[at] << 24 | bytes[at + 1] << 16 | bytes[at + 2] << 8 | bytes[at + 3];

        int Record(int n) => U32(78 + 8 * n);

        // Of the KF8 part, whose first record EXTH 121 names: 1 none, 2 PalmDOC, 17480 Huffman/CDIC
        public int Compression
        {
            get
            {
                int at = Record(U32(Exth()[121], 0));
                return Data[at] << 8 | Data[at + 1];
            }
        }

        // The full name field of the MOBI header
        public string Title => Encoding.UTF8.GetString(Data, Record(0) + U32(Record(0) + 84), U32(Record(0) + 88));

        public Dictionary<int, byte[]> Exth()
        {
            var found = new Dictionary<int, byte[]>();
            int at = Record(0) + 16 + U32(Record(0) + 20);
            int count = U32(at + 8);
            at += 12;
            for (int i = 0; i < count; i++)
            {
                int length = U32(at + 4);
                byte[] value = new byte[length - 8];
                System.Array.Copy(Data, at + 8, value, 0, value.Length);
                found[U32(at)] = value;
                at += length;
            }
            return found;
        }

        public string Meta(int type) => Encoding.UTF8.GetString(Exth()[type]);

        // The image record that EXTH 201 names as the cover
        public byte[] Cover()
        {
            int record = U32(Record(0) + 108) + U32(Exth()[201], 0);
            byte[] image = new byte[Record(record + 1) - Record(record)];
            System.Array.Copy(Data, Record(record), image, 0, image.Length);
            return image;
        }
    }
}
