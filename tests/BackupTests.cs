/*
 * Tests backup.Zip by zipping and unzipping files, copying a file that is not an archive, and
 * failing on a missing or cut archive. Each test builds its files under a new random folder from
 * Temp, so tests never share or overwrite each other's files.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    // 001_backup: backup.Zip zips one file and unzips an archive back to one file.
    public class BackupTests
    {
        /// <summary>
        /// Creates a new folder for each call but not the file itself, so a returned path names a
        /// file that does not exist yet; ZipOfAMissingFileFails depends on that.
        /// </summary>
        static string Temp(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "backup_tests_" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Fact]
        public void ZipThenUnzipGivesTheSameBytes()
        {
            string source = Temp("office.mdb");
            byte[] data = new byte[70000];
            // The bytes repeat with period 251 (i=0 gives 0, i=1 gives 7, i=251 gives 0 again), so
            // the data compresses and the size check below can pass.
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 7 % 251);
            File.WriteAllBytes(source, data);
            string archive = source + ".zip";
            string restored = source + ".restored";

            var zip = new backup.Zip();
            zip.zip(source, archive);
            Assert.True(new FileInfo(archive).Length < data.Length);
            // These four bytes are the ZIP local file header signature ("PK\3\4"), so the output
            // is a real ZIP archive and not a plain copy.
            Assert.Equal(new byte[] { 0x50, 0x4b, 0x03, 0x04 }, File.ReadAllBytes(archive).Take4());

            zip.Unzip(archive, restored);
            Assert.Equal(data, File.ReadAllBytes(restored));
        }

        [Fact]
        public void UnzipOfAFileThatIsNoZipCopiesItAsItIs()
        {
            string source = Temp("plain.bak");
            File.WriteAllText(source, "not an archive, just text");
            string dest = source + ".out";

            // Unzip is expected to copy a file it cannot read as an archive byte for byte instead
            // of throwing.
            new backup.Zip().Unzip(source, dest);

            Assert.Equal("not an archive, just text", File.ReadAllText(dest));
        }

        [Fact]
        public void ZipOfAMissingFileFails()
        {
            string source = Temp("office.mdb");
            Assert.Throws<FileNotFoundException>(() => new backup.Zip().zip(source, source + ".zip"));
        }

        [Fact]
        public void UnzipOfAMissingOrCutArchiveFails()
        {
            string source = Temp("office.mdb");
            // About 49,000 characters of comma-joined numbers, enough that half of the compressed
            // archive still leaves a broken entry for Unzip to read.
            File.WriteAllText(source, string.Join(",", Enumerable.Range(0, 10000)));
            var zip = new backup.Zip();
            zip.zip(source, source + ".zip");
            byte[] archive = File.ReadAllBytes(source + ".zip");
            File.WriteAllBytes(source + ".cut.zip", archive.Take(archive.Length / 2).ToArray());

            // A truncated archive gives SharpZipLib's base exception, while a missing path gives
            // FileNotFoundException, so the two failures can be told apart.
            Assert.Throws<ICSharpCode.SharpZipLib.SharpZipBaseException>(() => zip.Unzip(source + ".cut.zip", source + ".restored"));
            Assert.Throws<FileNotFoundException>(() => zip.Unzip(source + ".missing.zip", source + ".restored"));
        }
    }

    static class ByteExtensions
    {
        /// <summary>
        /// Throws IndexOutOfRangeException for arrays shorter than four bytes, which fails the
        /// assertion above instead of comparing a short prefix.
        /// </summary>
        public static byte[] Take4(this byte[] b) { return new[] { b[0], b[1], b[2], b[3] }; }
    }
}
