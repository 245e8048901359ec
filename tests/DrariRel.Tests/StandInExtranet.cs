using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;

namespace DrariRel.Tests
{
    /// <summary>
    /// The records of the stand-in Extranet of stubs/extranet, changed for one test and put back afterwards.
    /// </summary>
    internal sealed class StandInExtranet : IDisposable
    {
        private readonly string m_fileName = ConfigurationManager.AppSettings["ExtranetDataFile"];
        private readonly string m_original;

        public StandInExtranet()
        {
            m_original = File.ReadAllText(m_fileName);
        }

        /// <summary>
        /// Replaces the value of a record, e.g. ("software", "RAPSODYBOX", "99.0.0.0").
        /// </summary>
        public void Set(string section, string key, string value)
        {
            string data = File.ReadAllText(m_fileName);
            File.WriteAllText(m_fileName, Regex.Replace(data, "(\"" + section + "\": \\{[^}]*?\"" + key + "\": )(\"[^\"]*\"|-?\\d+)", "${1}" + value));
        }

        public void Dispose()
        {
            File.WriteAllText(m_fileName, m_original);
        }
    }
}
