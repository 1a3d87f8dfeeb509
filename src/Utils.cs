using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace SelraNix
{
    /// <summary>
    /// Shared helpers of every form: the scan filters of the duplicate finder, file sizes as text,
    /// the encrypted working files, the update server and the local error log. All working files
    /// live in PMS_UT under the roaming AppData folder.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Failed attempts of the last Database_update call; 5 means it gave up.
        /// </summary>
        public static int flag = 0;

        /// <summary>
        /// The patterns of every ticked category, gathered by the scan workers for recursion and
        /// cleared when a scan ends.
        /// </summary>
        public static string[] filters = new string[500];

        public static string[] img_filters = { "*.jpg", "*.jpeg", "*.png", "*.gif", "*.bmp", "*.tif", "*.tiff", "*.ico" };
        public static string[] audio_filters = { "*.mp3", "*.wav", "*.wma", "*.aac", "*.flac", "*.ogg", "*.m4a", "*.mid" };
        public static string[] vid_filters = { "*.avi", "*.mp4", "*.mkv", "*.wmv", "*.mov", "*.flv", "*.mpg", "*.mpeg", "*.3gp" };
        public static string[] doc_filters = { "*.txt", "*.doc", "*.docx", "*.pdf", "*.xls", "*.xlsx", "*.ppt", "*.pptx", "*.rtf", "*.odt" };
        public static string[] archieve_filters = { "*.zip", "*.rar", "*.7z", "*.tar", "*.gz", "*.bz2", "*.iso", "*.cab" };

        private static string path => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Bytes as text in the largest unit that keeps the number at 1 or more: 1536 gives
        /// "1.5 KB", 4194304 gives "4 MB".
        /// </summary>
        public static string ConvertSizeToString(long size)
        {
            string[] units = { "Bytes", "KB", "MB", "GB" };
            double value = size;
            int unit = 0;
            while (value >= 1024 && unit < units.Length - 1)
            {
                value = value / 1024;
                unit++;
            }
            return Math.Round(value, 2) + " " + units[unit];
        }

        /// <summary>
        /// Key and IV come from a constant, so every copy of the program opens the files the
        /// others wrote.
        /// </summary>
        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes("SelraNix.PMS_UT", new byte[] { 83, 101, 108, 114, 97, 78, 105, 120 }, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }

        public static void EncryptFile(string input, string output)
        {
            Encrypt(File.ReadAllBytes(input), output);
        }

        /// <summary>
        /// Encrypts bytes held in memory into output, so no plain copy is written to disk.
        /// </summary>
        public static void Encrypt(byte[] plain, string output)
        {
            using (Aes aes = CreateAes())
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                File.WriteAllBytes(output, transform.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Throws CryptographicException for a damaged or foreign file, before output is written.
        /// </summary>
        public static void DecryptFile(string input, string output)
        {
            File.WriteAllBytes(output, Decrypt(input));
        }

        /// <summary>
        /// The plain bytes of an encrypted file, kept in memory. Throws CryptographicException for
        /// a damaged or foreign file.
        /// </summary>
        public static byte[] Decrypt(string input)
        {
            byte[] cipher = File.ReadAllBytes(input);
            using (Aes aes = CreateAes())
            using (ICryptoTransform transform = aes.CreateDecryptor())
            {
                return transform.TransformFinalBlock(cipher, 0, cipher.Length);
            }
        }

        /// <summary>
        /// True when the update server answers within three seconds.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.UpdateServer);
                request.Timeout = 3000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads the server information and keeps it only encrypted, as PMS_UT\E_s_inf.xml,
        /// where Database_update reads it. A failure is swallowed: the callers look for the file
        /// afterwards.
        /// </summary>
        public static void Download_File_S_Path()
        {
            DownloadEncrypted("s_inf.xml", "E_s_inf.xml");
        }

        /// <summary>
        /// Downloads the category list and keeps it only encrypted, as PMS_UT\ECatM.xml.
        /// </summary>
        public static bool Download_File()
        {
            return DownloadEncrypted("CatM.xml", "ECatM.xml");
        }

        /// <summary>
        /// Downloads name from the update server into PMS_UT, encrypts it into encryptedName and
        /// deletes the plain download, also after a failure.
        /// </summary>
        private static bool DownloadEncrypted(string name, string encryptedName)
        {
            string plain = Path.Combine(path, "PMS_UT", name);
            try
            {
                Directory.CreateDirectory(Path.Combine(path, "PMS_UT"));
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(new Uri(new Uri(Properties.Settings.Default.UpdateServer), name), plain);
                }
                EncryptFile(plain, Path.Combine(path, "PMS_UT", encryptedName));
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (File.Exists(plain))
                {
                    File.Delete(plain);
                }
            }
        }

        public static void Exception_Logger(string where, string exception)
        {
            Directory.CreateDirectory(Path.Combine(path, "PMS_UT"));
            File.AppendAllText(Path.Combine(path, "PMS_UT", "ErrorLog.txt"), DateTime.Now + " " + where + " " + exception + Environment.NewLine);
        }
    }
}
