using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MultiLanguage
{
    /// <summary>
    /// A screen whose texts come from the language file.
    /// </summary>
    public interface IMultiLanguage
    {
        /// <summary>
        /// Sets the screen's texts from LanguageHelper.Instance.resources.
        /// </summary>
        void Setlanguage();
    }

    /// <summary>
    /// The texts of the language file, read once on first use.
    /// </summary>
    public class LanguageHelper
    {
        private const string LanguageFile = @".\Config\Language\zh-CN.txt";

        private static readonly Lazy<LanguageHelper> instance = new Lazy<LanguageHelper>(() => new LanguageHelper());

        /// <summary>
        /// The one instance; the language file is read when it is first used.
        /// </summary>
        public static LanguageHelper Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// The texts by key; a key the file does not hold throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> resources { get; private set; }

        private LanguageHelper()
        {
            // UTF-8, one key=value a line, split at the first '='; blank lines and lines
            // starting with '#' are skipped.
            resources = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(LanguageFile, Encoding.UTF8))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                int split = line.IndexOf('=');
                resources[line.Substring(0, split)] = line.Substring(split + 1);
            }
        }
    }
}
