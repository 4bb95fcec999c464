using System;
using System.IO;

namespace ZalleDor
{
    /// <summary>
    /// Static class to check folders and files on disk
    /// </summary>
    public static class ApplicationPath
    {

        /// <summary>
        /// Check if a folder exists
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Boolean DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Check if a file exists
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Boolean FileExists(string path)
        {
            return File.Exists(path);
        }
    }
}
