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
        private string filename; //filename of XML file to read

        //gets the name of the XML file based on the language


        public static string GetFileNameFromLanguage(string Language)
        {
            switch (Language)
            {
                case "Brazilian Portugese":
                    return "\\Windows\\2ff705de_manila";
                case "Catalan Spanish":
                    return "\\Windows\\0a63e8a6_manila";
                case "Czech":
                    return "\\Windows\\41f4b074_manila";
                case "Danish":
                    return "\\Windows\\539e8a56_manila";
                case "Dutch":
                    return "\\Windows\\7a56f756_manila";
                case "English #2":
                    return "\\Windows\\5fbd18e6_manila";
                case "Finnish":
                    return "\\Windows\\746cf5d0_manila";
                case "French":
                    return "\\Windows\\4416804e_manila";
                case "Greek":
                    return "\\Windows\\69f888c2_manila";
                case "Hungarian":
                    return "\\Windows\\6be640e2_manila";
                case "Italian":
                    return "\\Windows\\18557162_manila";
                case "Japanese":
                    return "\\Windows\\13f2be58_manila";
                case "Korean":
                    return "\\Windows\\19df20fc_manila";
                case "Norwegian":
                    return "\\Windows\\7c126328_manila";
                case "Polish":
                    return "\\Windows\\25fc4b5e_manila";
                case "Portugese":
                    return "\\Windows\\7118177e_manila";
                case "Romanian":
                    return "\\Windows\\4dcc0bf2_manila";
                case "Russian":
                    return "\\Windows\\4620e50a_manila";
                case "Simplified Chinese":
                    return "\\Windows\\3d1a8b34_manila";
                case "Slovakian":
                    return "\\Windows\\7e10cfe6_manila";
                case "Spanish #1":
                    return "\\Windows\\13261e96_manila";
                case "Spanish #2":
                    return "\\Windows\\17a74fce_manila";
                case "Swedish":
                    return "\\Windows\\749be410_manila";
                case "Traditional Chinese":
                    return "\\Windows\\13bb7168_manila";
                case "Turkish":
                    return "\\Windows\\759bcc86_manila";
                case "German":
                    return "\\Windows\\7e640092_manila";
                case "English":
                    return "\\Windows\\590ad244_manila";

                default:
                    return "\\Windows\\590ad244_manila";
            }

        }

        /// <summary>
        /// Stays empty if the file has no IDS_DATEFORMAT source node.
        /// </summary>
        public string DateFormat = String.Empty;

        public DateFormatConfig(string FileName)
        {
            //set filename to XML file
            filename = FileName;
        }

        /// <summary>
        /// Reads the date format from the source element of the IDS_DATEFORMAT trans-unit. Any
        /// failure, parse errors included, is reported as "file not found" instead of being thrown.
        /// </summary>
        public void LoadConfig()
        {
            //load XML file
            XmlDocument doc = new XmlDocument();

            try
            {
                if (File.Exists(filename))
                {
                    doc.Load(filename);
                    //select node that contains the date format
                    XmlNode n1 = doc.SelectSingleNode("//trans-unit[@id='IDS_DATEFORMAT']/source");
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

        /// <summary>
        /// Writes DateFormat back into the same node and rewrites the whole file. If the node is
        /// missing, the file is still rewritten unchanged. A missing file does nothing silently,
        /// and an exception shows the "not found" message.
        /// </summary>
        public void SaveConfig()
        {

            //load XML file
            XmlDocument doc = new XmlDocument();
            try
            {

                if (File.Exists(filename))
                {
                    FileInfo myFile = new FileInfo(filename);
                    // Clears the read-only flag so XmlWriter.Create can overwrite the file.
                    myFile.Attributes = myFile.Attributes & ~System.IO.FileAttributes.ReadOnly;

                    doc.Load(filename);
                    //select node that contains the date format
                    XmlNode n1 = doc.SelectSingleNode("//trans-unit[@id='IDS_DATEFORMAT']/source");
                    if (n1 != null)
                    {
                        n1.InnerText = DateFormat;
                    }
                    // Uses the same UTF-16, two-space indent and CRLF settings as TabConfig, so
                    // all the edited files share one format.
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Encoding = Encoding.Unicode;
                    settings.Indent = true;
                    settings.IndentChars = "  ";
                    settings.NewLineChars = "\r\n";
                    using (XmlWriter writer = XmlWriter.Create(filename, settings))
                    {
                        doc.Save(writer);
                    }

                };
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.DateFormatConfigFileNotFound);
                //show the error on the screen for debugging
            };

        }

    }
}
