/*
 * Static helpers used by the loaders and by set saving: loading and shrinking images, cleaning
 * strings and joining paths, and reading and writing XML and JSON files. The XML methods catch
 * failures, return false or null, and put the exception text in the shared error field, which
 * callers read right after a failed call. deserialize2 lets exceptions reach the caller and only
 * closes its reader. The JSON methods return false or null and record no message.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace LoLStudio2
{
    class Helper
    {
        /// <summary>
        /// Holds the message of the last exception caught by serialize or deserialize. It is shared
        /// by all callers and is not cleared on success, so it only means something right after a
        /// failed call.
        /// </summary>
        public static string error;
        public static Image resizeImage(Image sourceImage, int width, int height)
        {
            // This method only shrinks. If the source is smaller than the target in either
            // dimension, the same object comes back, not a copy: a 100x50 source with a 64x64
            // target fails the height test and is returned unchanged.
            if (sourceImage.Height < height || sourceImage.Width < width) return sourceImage;
            // The bitmap starts as a scaled copy. It is then drawn over with high-quality settings
            // into the full width-by-height rectangle.
            Image resultImage = new Bitmap(sourceImage, width, height);
            Graphics graphics = Graphics.FromImage(resultImage);
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle r = new Rectangle(0, 0, width, height);
            graphics.DrawImage(sourceImage, r);
            graphics.Dispose();
            return resultImage;
        }
        public static Image createImage(string path)
        {
            // The file is read whole into a memory stream, which the image keeps for its lifetime;
            // createImage passes any exception on, and the loaders catch it.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }
        /// <summary>
        /// The lowercase option lowers the text first. In the default mode, every character outside
        /// ASCII letters and digits is removed, so "Item-Name 2" becomes "ItemName2".
        /// </summary>
        public static string normalize(string text, bool lowercase = false, bool inivalue = false)
        {
            if (lowercase) text = text.ToLower();
            if (inivalue) text = Regex.Replace(text, @"/[/]/=", string.Empty);
            else text = Regex.Replace(text, @"[^0-9a-zA-Z]", string.Empty);
            return text;
        }
        public static string combine(string path1, string path2)
        {
            // Slashes are trimmed from the end of path1 and from both ends of path2 before
            // joining, so a root slash or share prefix on path1 stays.
            path1 = path1.Trim().TrimEnd(new char[] { '\\', '/' });
            path2 = path2.Trim().TrimEnd(new char[] { '\\', '/' });
            path2 = path2.Trim().TrimStart(new char[] { '\\', '/' });
            if (path1.ToLower().Contains("http://") || path1.ToLower().Contains("ftp://"))
            {
                path1 = path1.Replace("\\", "/");
                path2 = path2.Replace("\\", "/");
                path1 += "/";
            }
            else
            {
                // A drive path like "C:..." gets a backslash separator, other paths the system's
                // separator. path1 shorter than two characters throws.
                if (path1.Substring(1, 1) == ":")
                {
                    path1 = path1.Replace("/", "\\");
                    path2 = path2.Replace("/", "\\");
                    path1 += "\\";
                }
                else path1 += Path.DirectorySeparatorChar;
            }
            return path1 + path2;
        }
        public static bool serialize<T>(T source, string target)
        {
            TextWriter writer = null;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                var serializer = new XmlSerializer(typeof(T));
                writer = new StreamWriter(target);
                serializer.Serialize(writer, source);
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                if (writer != null) writer.Close();
                return false;
            }
        }
        /// <summary>
        /// A missing or malformed file gives null, not an exception, and error holds the reason.
        /// Loader relies on this to skip bad item and champion files.
        /// </summary>
        public static T deserialize<T>(string source) where T : class
        {
            TextReader reader = null;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(source));
                var serializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(source);
                var result = (T)serializer.Deserialize(reader);
                reader.Close();
                return result;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                if (reader != null) reader.Close();
                return default(T);
            }
        }
        /// <summary>
        /// This reads the same way as deserialize but catches nothing, so a missing file or bad XML
        /// reaches the caller. The reader is still closed when deserialization throws.
        /// </summary>
        public static T deserialize2<T>(string source) where T : class
        {
            Directory.CreateDirectory(Path.GetDirectoryName(source));
            var serializer = new XmlSerializer(typeof(T));
            TextReader reader = new StreamReader(source);
            try
            {
                return (T)serializer.Deserialize(reader);
            }
            finally
            {
                reader.Close();
            }
        }
        /// <summary>
        /// Any failure gives false, including an unwritable path. Unlike serialize, this does not
        /// create the target folder.
        /// </summary>
        public static bool serializeJSON<T>(T source, string targetfile)
        {
            StreamWriter writer = null;
            try
            {
                writer = new StreamWriter(targetfile);
                string output = JsonConvert.SerializeObject(source);
                writer.Write(output);
                writer.Close();
                return true;
            }
            catch (Exception)
            {
                if (writer != null) writer.Close();
                return false;
            }
        }
        /// <summary>
        /// A missing file or bad JSON yields null. Loader.loadSet uses that null to fall back to
        /// its next file.
        /// </summary>
        public static T deserializeJSON<T>(string sourcefile) where T : class
        {
            try
            {
                StreamReader reader = new StreamReader(sourcefile);
                string input = reader.ReadToEnd();
                reader.Close();
                return JsonConvert.DeserializeObject<T>(input);
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
