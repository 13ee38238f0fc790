// The program's own missing class (FolderZipper.ZipUtilities): unpacks a downloaded zip file (the
// update check unpacks the update's installer with it). It reads the zip format itself and
// inflates entries with the framework's DeflateStream.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using AldaVio;

namespace FolderZipper
{
    public static class ZipUtilities
    {
        private const uint EndOfCentralDirectorySignature = 0x06054b50;
        private const uint CentralDirectorySignature = 0x02014b50;
        private const uint LocalHeaderSignature = 0x04034b50;

        /// <summary>
        /// Writes every entry of the zip file under outputFolder, keeping the folders the file
        /// names. Encrypted entries (password) are not supported. deleteZipFile removes the zip
        /// once it is unpacked; ws shows the entry being written in the status bar.
        /// </summary>
        public static void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile, Workspace ws)
        {
            string root = Path.GetFullPath(outputFolder);
            Directory.CreateDirectory(root);
            using (FileStream fs = File.OpenRead(zipPathAndFile))
            using (BinaryReader reader = new BinaryReader(fs))
            {
                long directory = FindCentralDirectory(fs, reader);
                fs.Position = directory;
                while (reader.ReadUInt32() == CentralDirectorySignature)
                {
                    fs.Position += 4;
                    ushort flags = reader.ReadUInt16();
                    ushort method = reader.ReadUInt16();
                    fs.Position += 8;
                    uint compressedSize = reader.ReadUInt32();
                    fs.Position += 4;
                    ushort nameLength = reader.ReadUInt16();
                    ushort extraLength = reader.ReadUInt16();
                    ushort commentLength = reader.ReadUInt16();
                    fs.Position += 8;
                    uint localHeader = reader.ReadUInt32();
                    Encoding encoding = (flags & 0x800) != 0 ? Encoding.UTF8 : Encoding.Default;
                    string name = encoding.GetString(reader.ReadBytes(nameLength));
                    long next = fs.Position + extraLength + commentLength;

                    if ((flags & 1) != 0)
                        throw new NotSupportedException("Encrypted zip entries are not supported: " + name);
                    string target = Path.GetFullPath(Path.Combine(root, name.Replace('/', Path.DirectorySeparatorChar)));
                    if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                        throw new InvalidDataException("Zip entry outside the output folder: " + name);
                    if (name.EndsWith("/"))
                    {
                        Directory.CreateDirectory(target);
                    }
                    else
                    {
                        if (ws != null)
                            ws.Commands.SetStatusBarText(name);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        fs.Position = localHeader;
                        if (reader.ReadUInt32() != LocalHeaderSignature)
                            throw new InvalidDataException("Bad zip entry: " + name);
                        fs.Position += 6;
                        uint time = reader.ReadUInt32();
                        fs.Position += 12;
                        ushort localName = reader.ReadUInt16();
                        ushort localExtra = reader.ReadUInt16();
                        fs.Position += localName + localExtra;
                        WriteEntry(fs, method, compressedSize, target, name);
                        // The file keeps the entry's stored time (check in copies only newer files).
                        DateTime? written = DosDateTime(time);
                        if (written.HasValue)
                            File.SetLastWriteTime(target, written.Value);
                    }
                    fs.Position = next;
                }
            }
            if (deleteZipFile)
                File.Delete(zipPathAndFile);
        }

        private static void WriteEntry(Stream zip, ushort method, uint compressedSize, string target, string name)
        {
            using (FileStream output = File.Create(target))
            {
                if (method == 0)
                {
                    CopyBytes(zip, output, compressedSize);
                }
                else if (method == 8)
                {
                    MemoryStream data = new MemoryStream();
                    CopyBytes(zip, data, compressedSize);
                    data.Position = 0;
                    using (DeflateStream inflate = new DeflateStream(data, CompressionMode.Decompress))
                        inflate.CopyTo(output);
                }
                else
                {
                    throw new NotSupportedException("Unsupported zip compression method " + method + ": " + name);
                }
            }
        }

        /// <summary>
        /// A zip entry's DOS time and date (local time, in 2-second steps), or null when they
        /// hold no valid date.
        /// </summary>
        private static DateTime? DosDateTime(uint time)
        {
            try
            {
                return new DateTime((int)(time >> 25) + 1980, (int)(time >> 21) & 15, (int)(time >> 16) & 31, (int)(time >> 11) & 31, (int)(time >> 5) & 63, (int)(time & 31) * 2);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private static void CopyBytes(Stream from, Stream to, long count)
        {
            byte[] buffer = new byte[81920];
            while (count > 0)
            {
                int read = from.Read(buffer, 0, (int)Math.Min(buffer.Length, count));
                if (read <= 0)
                    throw new EndOfStreamException();
                to.Write(buffer, 0, read);
                count -= read;
            }
        }

        /// <summary>
        /// The start of the central directory, read from the end-of-central-directory record
        /// (searched backwards past a comment of up to 64 KB).
        /// </summary>
        private static long FindCentralDirectory(FileStream fs, BinaryReader reader)
        {
            for (long pos = fs.Length - 22; pos >= Math.Max(0, fs.Length - 22 - 65535); pos--)
            {
                fs.Position = pos;
                if (reader.ReadUInt32() == EndOfCentralDirectorySignature)
                {
                    fs.Position = pos + 16;
                    return reader.ReadUInt32();
                }
            }
            throw new InvalidDataException("Not a zip file: " + fs.Name);
        }
    }
}
