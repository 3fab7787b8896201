// Stands in for ZipForge.NET (ComponentAce): the archive class wellaLor calls, handed on to System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using ComponentAce.Compression.Archiver;

namespace ComponentAce.Compression.ZipForge
{
    public class ZipForge
    {
        ZipArchive archive;

        public string FileName { get; set; }   // the zip file
        public string BaseDir { get; set; }    // where ExtractFiles writes

        public void OpenArchive(FileMode mode)
        {
            Run(() => archive = new ZipArchive(File.Open(FileName, mode, FileAccess.Read), ZipArchiveMode.Read));
        }

        // Writes every file whose name matches the mask (* and ?; "*.*" is every file) under BaseDir, keeping the
        // archive's folders and overwriting what is there.
        public void ExtractFiles(string mask)
        {
            var match = new Regex(mask == "*.*" ? ".*" : "^" + Regex.Escape(mask).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            Run(() =>
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string name = entry.FullName.Replace('\\', '/');
                    if (name.EndsWith("/") || !match.IsMatch(Path.GetFileName(name)))
                        continue;
                    string target = Path.Combine(BaseDir, name);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            });
        }

        public void CloseArchive()
        {
            if (archive != null)
                archive.Dispose();
            archive = null;
        }

        // ZipForge reports its failures as ArchiverException, which is what its callers catch
        static void Run(Action action)
        {
            try { action(); }
            catch (Exception ex) when (!(ex is ArchiverException)) { throw new ArchiverException(ex.Message, ex); }
        }
    }
}
