using System;
using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    /// <summary>
    /// Static class to read files
    /// </summary>
    public static class FileFunctions
    {

        /// <summary>
        /// Read the lines of a text file
        /// </summary>
        /// <param name="path"></param>
        /// <param name="skipBlankLines">Leave out lines that are empty or only spaces</param>
        /// <returns></returns>
        public static List<string> ReadAsciiFile(string path, Boolean skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (!skipBlankLines || line.Trim().Length > 0) lines.Add(line);
            }
            return lines;
        }
    }
}
