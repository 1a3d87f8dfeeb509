/*
 * Checks two Utils helpers: size formatting in binary units, and a file encryption round trip that
 * must also reject input it did not encrypt.
 */
using System.IO;
using Xunit;

namespace SelraNix.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void SizesAreWrittenInTheLargestFittingUnit()
        {
            // Values below 1024 stay in bytes. 1536 = 1.5 × 1024 gives 1.5 KB, 4194304 = 4 × 1024²
            // gives 4 MB, and 2415919104 = 2.25 × 1024³ gives 2.25 GB.
            Assert.Equal("0 Bytes", Utils.ConvertSizeToString(0));
            Assert.Equal("1023 Bytes", Utils.ConvertSizeToString(1023));
            Assert.Equal("1.5 KB", Utils.ConvertSizeToString(1536));
            Assert.Equal("4 MB", Utils.ConvertSizeToString(4194304));
            Assert.Equal("2.25 GB", Utils.ConvertSizeToString(2415919104));
        }

        [Fact]
        public void EncryptedFilesDecryptToTheSameBytesAndForeignFilesAreRefused()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string plain = Path.Combine(dir, "plain.xml"), sealedFile = Path.Combine(dir, "enc.xml"), back = Path.Combine(dir, "back.xml");
            File.WriteAllText(plain, "<Users><User><Password>s3cret</Password></User></Users>");

            Utils.EncryptFile(plain, sealedFile);
            Assert.DoesNotContain("s3cret", File.ReadAllText(sealedFile));
            Utils.DecryptFile(sealedFile, back);
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(back));

            File.Delete(back);
            // Decrypting a file that was never encrypted must throw and must leave no output file.
            Assert.ThrowsAny<System.Exception>(() => Utils.DecryptFile(plain, back));
            Assert.False(File.Exists(back));
        }
    }
}
