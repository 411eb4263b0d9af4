/*
 * Keeps the question count from Data/Settings.xml in a static field, which is read once when the
 * class is first used. Two methods write the current value back.
 */
using System;
using System.IO;
using System.Web;
using System.Xml.Linq;

namespace MathAlgoLibrary
{
    /// <summary>
    /// The site's settings, kept in Data/Settings.xml and read once.
    /// </summary>
    public static class CMaths
    {
        /// <summary>
        /// Falls back to the current directory when there is no ASP.NET application path.
        /// </summary>
        private static readonly string sSettingsFile = Path.Combine(HttpRuntime.AppDomainAppPath ?? ".", "Data", "Settings.xml");

        /// <summary>
        /// Defaults to 10 when the file is missing or its QuestionCount is not an integer.
        /// </summary>
        public static int MyQuestionCounts = ReadQuestionCount();

        private static int ReadQuestionCount()
        {
            int iCount;
            if (File.Exists(sSettingsFile) && int.TryParse((string)XDocument.Load(sSettingsFile).Root.Element("QuestionCount"), out iCount))
            {
                return iCount;
            }
            return 10;
        }

        /// <summary>
        /// Replaces the whole file with a Settings root holding only QuestionCount.
        /// </summary>
        public static void WriteXML()
        {
            new XDocument(new XElement("Settings", new XElement("QuestionCount", MyQuestionCounts))).Save(sSettingsFile);
        }

        /// <summary>
        /// Keeps any other settings in the file, and adds or updates only QuestionCount.
        /// </summary>
        public static void WriteQuestionCountXML()
        {
            XDocument xSettings = File.Exists(sSettingsFile) ? XDocument.Load(sSettingsFile) : new XDocument(new XElement("Settings"));
            xSettings.Root.SetElementValue("QuestionCount", MyQuestionCounts);
            xSettings.Save(sSettingsFile);
        }
    }
}
