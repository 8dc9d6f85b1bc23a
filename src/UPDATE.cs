using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace LoLStudio2
{
    class UPDATE
    {
        //this function will take the <filename>.upd file and replace the original <filename>.exe file if their hashs do not match
        public static void check()
        {
            //Get the path the the current executed file
            String fileName = Application.ExecutablePath;
            String directory = Path.GetDirectoryName(fileName);

            //This is the files strings to compare
            String original = Helper.combine(directory, "Launcher.exe");
            String update = Helper.combine(directory, "Launcher.upd");

            // Nothing is copied unless both Launcher.exe and Launcher.upd sit beside this
            // executable.
            if (!File.Exists(original))
            {
                return;
            }

            if (!File.Exists(update))
            {
                return;
            }

            //Compare both hashs
            if (hash(original) != hash(update))
            {
                // The .upd file stays in place, so after one copy the hashes match and later runs
                // skip the copy.
                File.Copy(update, original, true);
            }
        }

        //Create a SHA256 hash string from a file
        public static string hash(String file)
        {
            using (var bufferedStream = new BufferedStream(File.OpenRead(file), 1200000))
            {
                SHA256Managed sha256 = new SHA256Managed();
                byte[] hash = sha256.ComputeHash(bufferedStream);
                // BitConverter gives "AB-CD-..."; dropping the dashes leaves 64 uppercase hex
                // characters, so both hashes compare as plain strings.
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
