/*
 * Keeps the program's settings in a single XML file at a fixed path under the user's Documents
 * folder. readXML loads that file and returns the text of the named child of the settings element.
 * On any failure it creates the folder, overwrites the file with defaults and returns the default
 * for the key. writeXML rebuilds the whole file from eight strings, so callers must pass every
 * value, not only the one that changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace デジタルレベルチェッカーデータ集計
{
    /// <summary>
    /// Reads and writes the settings file in the user's Documents folder under the telvato
    /// subfolder.
    /// </summary>
    internal class Classxml
    {
        public string readXML(string key)
        {
            try
            {
                // Elements("settings") looks only at direct children of the root, which matches
                // the LevelChecker/settings shape that writeXML writes.
                var settings = from item in
                        XElement.Load(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + @"\maspro\レベルチェッカーのデータ集計設定.xml").Elements("settings")
                                 select item;

                string val = "";
                // If several settings elements exist, the last one decides the result. A file that
                // loads but lacks the key returns "" without writing defaults.
                foreach (XElement data in settings)
                {
                    if (data.Element(key) == null)
                    {
                        val = "";
                    }
                    else
                    {
                        val = data.Element(key).Value;
                    }
                }
                return val;
            }
            catch
            {
                // Every exception, whether from a missing file or from malformed XML, takes this
                // path, and an existing file is then replaced with defaults.
                if (Directory.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + @"\maspro") == false)
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + @"\maspro");
                }

                string defaultDir = Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + @"\maspro";

                // The defaults are: LoadDir is the settings folder itself, the three text fields
                // are empty, the three check boxes are "false" and sheetSelect is "1".
                writeXML(defaultDir, "", "", "", "false", "false", "false", "1");
                // The returned values repeat what was just written, so later reads agree with this
                // one; an unlisted key falls through to the final "".
                switch (key)
                {
                    case "LoadDir":
                        return defaultDir;
                    case "weather":
                        return "";
                    case "propertyName":
                        return "";
                    case "writer":
                        return "";
                    case "checkBoxLevel":
                        return "false";
                    case "checkBoxNG":
                        return "false";
                    case "checkBoxExcelSubTitle":
                        return "false";
                    case "sheetSelect":
                        return "1";
                }
            }
            return "";
        }
        /// <summary>
        /// Each parameter becomes the text of a child element of the same name, except fPath, which
        /// is stored as LoadDir.
        /// </summary>
        public void writeXML(string fPath, string propertyName,string weather, string writer,string checkBoxLevel,string checkBoxNG,string checkBoxExcelSubTitle,string sheetSelect)
        {
            try
            {
                var xdoc = new System.Xml.Linq.XDocument(
                    new System.Xml.Linq.XDeclaration("1.0", "utf-8", "true"),
                        new System.Xml.Linq.XElement("LevelChecker",
                                new System.Xml.Linq.XElement("settings",
                                new System.Xml.Linq.XElement("LoadDir", fPath),
                                new System.Xml.Linq.XElement("propertyName", propertyName),
                                new System.Xml.Linq.XElement("weather", weather),
                                new System.Xml.Linq.XElement("writer", writer),
                                new System.Xml.Linq.XElement("checkBoxLevel", checkBoxLevel),
                                new System.Xml.Linq.XElement("checkBoxNG", checkBoxNG),
                                new System.Xml.Linq.XElement("checkBoxExcelSubTitle", checkBoxExcelSubTitle),
                                new System.Xml.Linq.XElement("sheetSelect", sheetSelect)
                    )));
                // Save replaces the existing file; the folder must already exist, and readXML's
                // catch block creates it.
                xdoc.Save(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + @"\maspro\レベルチェッカーのデータ集計設定.xml");
            }
            catch (Exception e)
            {
                // Failures are shown only in a message box with the full exception text; the
                // caller receives no signal.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }

        }
    }
}
