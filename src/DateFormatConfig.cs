/*
 * Reads and writes one date-format string kept in a localized XML resource file, in the source
 * element of the trans-unit whose id is IDS_DATEFORMAT. GetFileNameFromLanguage picks the file for
 * a language name. A caller then constructs an instance with that path, calls LoadConfig to fill
 * DateFormat, edits the field, and calls SaveConfig, which reloads the file from disk and writes
 * DateFormat back into the same node. Errors in either method are shown in a message box instead
 * of being thrown.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using Diamond_TF3D_Config.Properties;

namespace Diamond_TF3D_Config
{
    public class DateFormatConfig
    {
        /// <summary>
        /// Set once by the constructor; LoadConfig and SaveConfig both read this same file, and
        /// SaveConfig rewrites it.
        /// </summary>
        private string filename; //filename of XML file to read

        //gets the name of the XML file based on the language


        public static string GetFileNameFromLanguage(string Language)
        {
            // Matching is exact and case-sensitive on the display name, so any unlisted value,
            // including null or "english", falls to the default and yields the English file; for
            // example "Spanish #2" returns the Spanish2 entry while "Spanish" returns English.
            switch (Language)
            {
                case "Brazilian Portugese":
                    return ConfigFiles.DateFormatConfigBrazilianPortugese;
                case "Catalan Spanish":
                    return ConfigFiles.DateFormatConfigCatalanSpanish;
                case "Czech":
                    return ConfigFiles.DateFormatConfigCzech;
                case "Danish":
                    return ConfigFiles.DateFormatConfigDanish;
                case "Dutch":
                    return ConfigFiles.DateFormatConfigDutch;
                case "English #2":
                    return ConfigFiles.DateFormatConfigEnglish2;
                case "Finnish":
                    return ConfigFiles.DateFormatConfigFinnish;
                case "French":
                    return ConfigFiles.DateFormatConfigFrench;
                case "Greek":
                    return ConfigFiles.DateFormatConfigGreek;
                case "Hungarian":
                    return ConfigFiles.DateFormatConfigHungarian;
                case "Italian":
                    return ConfigFiles.DateFormatConfigItalian;
                case "Japanese":
                    return ConfigFiles.DateFormatConfigJapanese;
                case "Korean":
                    return ConfigFiles.DateFormatConfigKorean;
                case "Norwegian":
                    return ConfigFiles.DateFormatConfigNorwegian;
                case "Polish":
                    return ConfigFiles.DateFormatConfigPolish;
                case "Portugese":
                    return ConfigFiles.DateFormatConfigPortugese;
                case "Romanian":
                    return ConfigFiles.DateFormatConfigRomanian;
                case "Russian":
                    return ConfigFiles.DateFormatConfigRussian;
                case "Simplified Chinese":
                    return ConfigFiles.DateFormatConfigSimplifiedChinese;
                case "Slovakian":
                    return ConfigFiles.DateFormatConfigSlovakian;
                case "Spanish #1":
                    return ConfigFiles.DateFormatConfigSpanish1;
                case "Spanish #2":
                    return ConfigFiles.DateFormatConfigSpanish2;
                case "Swedish":
                    return ConfigFiles.DateFormatConfigSwedish;
                case "Traditional Chinese":
                    return ConfigFiles.DateFormatConfigTraditionalChinese;
                case "Turkish":
                    return ConfigFiles.DateFormatConfigTurkish;
                case "German":
                    return ConfigFiles.DateFormatConfigGerman;
                case "English":
                    return ConfigFiles.DateFormatConfigEnglish;

                default:
                    return ConfigFiles.DateFormatConfigEnglish;
            }

        }

        /// <summary>
        /// Holds the format text between LoadConfig and SaveConfig; it stays empty if LoadConfig
        /// finds no file or no matching node, and SaveConfig then writes that empty string into the
        /// node.
        /// </summary>
        public string DateFormat = String.Empty;

        public DateFormatConfig(string FileName)
        {
            //set filename to XML file
            filename = FileName;
        }

        public void LoadConfig()
        {
            //load XML file
            XmlDocument doc = new XmlDocument();

            try
            {
                // A missing file raises no exception here, so the else branch reports it
                // explicitly; a load or parse error lands in the catch, which shows the same
                // message.
                if (File.Exists(filename))
                {
                    doc.Load(filename);
                    //select node that contains the date format
                    XmlNode n1 = doc.SelectSingleNode("//trans-unit[@id='IDS_DATEFORMAT']/source");
                    // SelectSingleNode returns the first match in document order, so only the
                    // first IDS_DATEFORMAT unit is read; if there is none, DateFormat keeps its
                    // previous value.
                    if (n1 != null)
                    {
                        
                        DateFormat = n1.InnerText;
                    }
                }
                else
                {
                    MessageBox.Show(Resources.DateFormatConfigFileNotFound);
                };

            }
            catch (Exception)
            {
                //show the error on the screen for debugging
                MessageBox.Show(Resources.DateFormatConfigFileNotFound);
            };

        }

        public void SaveConfig()
        {

            //load XML file
            XmlDocument doc = new XmlDocument();
            try
            {

                // When the file is missing, SaveConfig does nothing and shows no message, unlike
                // LoadConfig.
                if (File.Exists(filename))
                {
                    FileInfo myFile = new FileInfo(filename);
                    // Clears only the ReadOnly bit and keeps the other attribute bits; without
                    // this, XmlWriter.Create on a read-only file throws and the save ends in the
                    // catch's message box.
                    myFile.Attributes = myFile.Attributes & ~System.IO.FileAttributes.ReadOnly;

                    // The file is reloaded rather than reusing LoadConfig's document, so every
                    // other unit in it is kept and only this node's text changes.
                    doc.Load(filename);
                    //select node that contains the date format
                    XmlNode n1 = doc.SelectSingleNode("//trans-unit[@id='IDS_DATEFORMAT']/source");
                    if (n1 != null)
                    {
                        n1.InnerText = DateFormat;
                    }
                    XmlWriterSettings settings = new XmlWriterSettings();
                    // The file is always rewritten as UTF-16 with two-space indentation and CRLF
                    // line breaks, whatever encoding it had before.
                    settings.Encoding = Encoding.Unicode;
                    settings.Indent = true;
                    settings.IndentChars = "  ";
                    settings.NewLineChars = "\r\n";
                    using (XmlWriter writer = XmlWriter.Create(filename, settings))
                    {
                        // Disposing the writer at the end of the using block flushes and closes
                        // the file.
                        doc.Save(writer);
                    }

                };
            }
            catch (Exception)
            {
                // Any failure, including access or write errors, shows the file-not-found text, so
                // the message does not tell the causes apart.
                MessageBox.Show(Resources.DateFormatConfigFileNotFound);
                //show the error on the screen for debugging
            };

        }

    }
}
