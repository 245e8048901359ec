using System.IO;
using System.Xml;

namespace DrariRel.Tests
{
    /// <summary>
    /// Sets values of the program's settings.xml before a start, as a user's earlier session would have left them.
    /// </summary>
    internal static class ProgramSettings
    {
        public static string FileName
        {
            get { return Path.Combine(TestEnvironment.ConfigFolder, "settings.xml"); }
        }

        /// <summary>
        /// Writes the given element of SettingsParameters; a null value removes it.
        /// </summary>
        public static void Set(string name, string value)
        {
            TestEnvironment.Init();
            XmlDocument document = new XmlDocument();
            if (File.Exists(FileName))
            {
                document.Load(FileName);
            }
            else
            {
                document.AppendChild(document.CreateElement("DrariRelConfiguration"));
            }
            XmlElement parameters = (XmlElement)document.DocumentElement.SelectSingleNode("SettingsParameters") ?? (XmlElement)document.DocumentElement.AppendChild(document.CreateElement("SettingsParameters"));
            XmlNode element = parameters.SelectSingleNode(name);
            if (element != null)
            {
                parameters.RemoveChild(element);
            }
            if (value != null)
            {
                parameters.AppendChild(document.CreateElement(name)).InnerText = value;
            }
            document.Save(FileName);
        }

        public static string Get(string name)
        {
            XmlDocument document = new XmlDocument();
            document.Load(FileName);
            return document.DocumentElement.SelectSingleNode("SettingsParameters/" + name)?.InnerText;
        }
    }
}
