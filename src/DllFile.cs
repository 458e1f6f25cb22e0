using System;
using System.Collections.Generic;
using System.IO;

namespace DllFile
{
    /// <summary>
    /// Text file helpers used by the settings classes. Files hold UTF-8 text, the default of File.
    /// </summary>
    public class DllFile
    {
        /// <summary>
        /// The whole text of the file as it stands, or null when the file does not exist.
        /// </summary>
        public static string loadText(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return null;
            }
            return File.ReadAllText(fileName);
        }

        /// <summary>
        /// The file's lines in order; an empty list when the file does not exist.
        /// </summary>
        public static List<string> loadFileInfo(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(fileName));
        }

        public static void mkDir(string dir)
        {
            Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// Replaces the file's text. Callers use it to log from catch blocks, so a failure to
        /// write is printed, not thrown.
        /// </summary>
        public static void writeNew(string text, string fileName)
        {
            try
            {
                File.WriteAllText(fileName, text);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
