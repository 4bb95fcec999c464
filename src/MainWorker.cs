using System;
using System.IO;

namespace ZalleDor
{
    /// <summary>
    /// Static class holding the program's settings
    /// </summary>
    public static class MainWorker
    {
        /// <summary>
        /// The program's settings folder
        /// </summary>
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ARRL-Int-DX");
    }
}
