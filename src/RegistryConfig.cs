/*
 * Reads and writes settings in the registry: a language value under HKCU, a list of launcher
 * entries under HKLM, and a set of tweaks described by XML files next to the executable. The
 * Programs and Tweaks lists are the shared state. Load methods fill them, Show methods copy them
 * into a ListView whose items carry the objects in Tag, and Save methods write them back. For
 * tweaks the order is LoadTweaks, then LoadCurrentValuesForTweaks, then ShowTweaksInListView,
 * because the check marks compare CurrentValue with NewValue or DefaultValue. SaveTweaks then
 * reads those check marks from the same ListView.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace Diamond_TF3D_Config
{
    public class RegistryConfig
    {
        /// <summary>
        /// One registry value described by a Tweak element in the XML. The text fields come
        /// straight from child elements and stay null when an element is missing. The object fields
        /// are typed by RegValueKind.
        /// </summary>
        public class Tweak
        {
            public string Name;
            public string DescriptionName;
            /// <summary>
            /// "HKLM" or "HKCU" selects the hive. Any other text, including null, falls back to
            /// LocalMachine in both SaveTweaks and LoadCurrentValuesForTweaks.
            /// </summary>
            public string RegRoot;
            public string RegKey;
            public string RegValue;
            /// <summary>
            /// Kept as text and converted with GetRegistryValueKind wherever it is needed.
            /// Unmatched text becomes Unknown, and the values are then kept as raw strings.
            /// </summary>
            public string RegValueKind;

            /// <summary>
            /// Raw XML text of the two values. DefaultValueString is what ShowTweaksInListView
            /// compares against for MultiString tweaks.
            /// </summary>
            public string NewValueString;
            public string DefaultValueString;

            /// <summary>
            /// These hold an int for DWord, a string[] for MultiString and a string for every other
            /// kind. CurrentValue holds whatever the registry returned, or DefaultValue when the
            /// key is missing.
            /// </summary>
            public object DefaultValue;
            public object NewValue;
            public object CurrentValue;

            /// <summary>
            /// True only for tweaks read from the tweaks_custom.xml path.
            /// </summary>
            public bool IsCustom;
        }

        /// <summary>
        /// One launcher entry. RegKey is the numeric subkey name under ProgramLauncher that
        /// SavePrograms reopens.
        /// </summary>
        public class Program
        {
            public string Name;
            public string Path;
            public string RegKey;
        }

        public List<Tweak> Tweaks;
        public List<Program> Programs;
        /// <summary>
        /// Language code from the CurLang value. It starts at 0 until LoadTF3DLanguage finds the
        /// key, and GetLanguageCode returns it for names it does not know.
        /// </summary>
        public int TF3DLanguage;

        public RegistryConfig()
        {
            Tweaks = new List<Tweak>();
            Programs = new List<Program>();
        }

        /// <summary>
        /// Reads CurLang from the MUI key under HKCU. If the key is absent, TF3DLanguage keeps its
        /// previous value.
        /// </summary>
        public void LoadTF3DLanguage()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegistryKeys.TF3DLanguage);

            if (rk != null)
            {
                // CurLang is expected to hold a DWORD. The unboxing cast throws when the value has
                // another type or is absent, because GetValue then returns null.
                this.TF3DLanguage = (int)rk.GetValue("CurLang");
                rk.Close();
            }
        }

        /// <summary>
        /// The field is updated before the key is checked, so the in-memory code changes even when
        /// the key cannot be opened for writing. Example: "French" gives 1036, which is written as
        /// a DWord.
        /// </summary>
        public void SaveTF3DLanguage(string Language)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegistryKeys.TF3DLanguage, true);
            this.TF3DLanguage = GetLanguageCode(Language);

            if (rk != null)
            {
                rk.SetValue("CurLang", this.TF3DLanguage, RegistryValueKind.DWord);
                rk.Flush();
                rk.Close();
            }
        }

        /// <summary>
        /// Maps a code to the display name from the switch. Any code that is not listed, including
        /// 0, returns "Not supported". Example: 2070 gives "Portugese".
        /// </summary>
        public string GetLanguageName(int Code)
        {
            switch (Code)
            {
                case 1031:
                    return "German";
                case 1033:
                    return "English";
                case 1046:
                    return "Brazilian Portugese";
                case 1027:
                    return "Catalan";
                case 1028:
                    return "Chinese";
                case 1029:
                    return "Czech";
                case 1030:
                    return "Danish";
                case 1043:
                    return "Dutch";
                case 1035:
                    return "Finnish";
                case 1036:
                    return "French";
                case 1032:
                    return "Greek";
                case 1038:
                    return "Hungarian";
                case 1040:
                    return "Italian";
                case 1041:
                    return "Japanese";
                case 1042:
                    return "Korean";
                case 1044:
                    return "Norwegian";
                case 1045:
                    return "Polish";
                case 2070:
                    return "Portugese";
                case 1048:
                    return "Romanian";
                case 1049:
                    return "Russian";
                case 1051:
                    return "Slovakian";
                case 1034:
                    return "Spanish";
                case 1053:
                    return "Swedish";
                case 1055:
                    return "Turkish";
                default:
                    return "Not supported";
            }
        }

        /// <summary>
        /// Reverse of GetLanguageName. An unknown name returns the current code, so saving it
        /// rewrites the existing value rather than a bad one.
        /// </summary>
        public int GetLanguageCode(string Language)
        {
            switch (Language)
            {
                case "German":
                    return 1031;
                case "Brazilian Portugese":
                    return 1046;
                case "Catalan":
                    return 1027;
                case "Chinese":
                    return 1028;
                case "Czech":
                    return 1029;
                case "Danish":
                    return 1030;
                case "Dutch":
                    return 1043;
                case "Finnish":
                    return 1035;
                case "French":
                    return 1036;
                case "Greek":
                    return 1032;
                case "Hungarian":
                    return 1038;
                case "Italian":
                    return 1040;
                case "Japanese":
                    return 1041;
                case "Korean":
                    return 1042;
                case "Norwegian":
                    return 1044;
                case "Polish":
                    return 1045;
                case "Portugese":
                    return 2070;
                case "Romanian":
                    return 1048;
                case "Russian":
                    return 1049;
                case "Slovakian":
                    return 1051;
                case "Spanish":
                    return 1034;
                case "Swedish":
                    return 1053;
                case "Turkish":
                    return 1055;
                case "English":
                    return 1033;
                default:
                    return this.TF3DLanguage;
            }
        }

        /// <summary>
        /// Rebuilds Programs from the subkeys of ProgramLauncher in numeric order. The list is
        /// cleared first, so it stays empty when the key is missing. Every subkey name must parse
        /// as an int; otherwise int.Parse throws FormatException and the exception leaves this
        /// method.
        /// </summary>
        public void LoadPrograms()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegistryKeys.ProgramLauncher);
            Programs.Clear();

            if (rk != null)
            {
                string[] stringSubKeyNames = rk.GetSubKeyNames();
                int[] intSubKeyNames = new int[stringSubKeyNames.Length];

                for (int i = 0; i < stringSubKeyNames.Length; i++)
                {
                    try { intSubKeyNames[i] = int.Parse(stringSubKeyNames[i]); }
                    catch (Exception) { throw; }
                }

                // A numeric sort puts "10" after "9". An ordinal string sort would place it
                // between "1" and "2".
                Array.Sort(intSubKeyNames);

                // The names are rebuilt from the sorted ints so the loop below opens the subkeys
                // in numeric order.
                stringSubKeyNames = new string[intSubKeyNames.Length];

                for (int i = 0; i < intSubKeyNames.Length; i++)
                {
                    try { stringSubKeyNames[i] = intSubKeyNames[i].ToString(); }
                    catch (Exception) { throw; }
                }

                foreach (string tempString in stringSubKeyNames)
                {
                    RegistryKey sk = rk.OpenSubKey(tempString);

                    if (sk != null)
                    {
                        Program program = new Program();

                        // A missing DispName, or an empty one, is replaced by the EmptyProgram
                        // resource text. Every entry then shows a label, and SavePrograms
                        // recognises that text as meaning "no name".
                        object objRegValue = sk.GetValue("DispName", Properties.Resources.EmptyProgram);
                        if ((string)objRegValue == string.Empty)
                        {
                            objRegValue = Properties.Resources.EmptyProgram;
                        }

                        program.Name = (string)objRegValue;

                        // A missing Path becomes an empty string rather than null.
                        objRegValue = sk.GetValue("Path", "");
                        program.Path = (string)objRegValue;
                        // Keeps the subkey name so the entry can be written back to the same key.
                        program.RegKey = tempString;

                        Programs.Add(program);

                        sk.Close();
                    }
                }

                rk.Close();
            }
        }

        /// <summary>
        /// Writes DispName and Path back into each entry's existing subkey and never creates keys.
        /// An entry whose Name still equals the EmptyProgram text is left untouched, so the
        /// placeholder label never ends up stored as a real name.
        /// </summary>
        public void SavePrograms()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegistryKeys.ProgramLauncher, true);

            if (rk != null)
            {
                foreach (Program program in Programs)
                {
                    RegistryKey sk = rk.OpenSubKey(program.RegKey, true);

                    if (sk != null)
                    {
                        if (program.Name != Properties.Resources.EmptyProgram)
                        {
                            sk.SetValue("DispName", program.Name, RegistryValueKind.String);
                            sk.SetValue("Path", program.Path, RegistryValueKind.String);
                        }
                        sk.Close();
                    }
                }

                rk.Flush();
                rk.Close();
            }
        }

        /// <summary>
        /// Each item's Tag refers to the Program object itself. Edits made through the item
        /// therefore change the entry in Programs, and SavePrograms writes those changes.
        /// </summary>
        public void ShowProgramsInListView(ListView listview)
        {
            listview.BeginUpdate();
            listview.Items.Clear();

            foreach (Program program in Programs)
            {
                ListViewItem item = new ListViewItem();
                item.Text = program.Name;
                item.Tag = program;

                listview.Items.Add(item);
            }

            listview.EndUpdate();
        }

        /// <summary>
        /// Sets IsReadOnly to 0 on every subkey of ProgramLauncher and reports the outcome in a
        /// message box. Success is reported if at least one subkey opened for writing. A missing
        /// key, or one with no subkeys, shows NotRemovedLock.
        /// </summary>
        public void RemoveProgramLauncherLock()
        {
            bool RegistryAccessible = false;

            RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegistryKeys.ProgramLauncher, true);

            if (rk != null)
            {
                string[] registryKeys = rk.GetSubKeyNames();

                foreach (string key in registryKeys)
                {
                    RegistryKey sk = rk.OpenSubKey(key, true);

                    if (sk != null)
                    {
                        sk.SetValue("IsReadOnly", 0, RegistryValueKind.DWord);
                        sk.Close();
                        RegistryAccessible = true;
                    }
                }

                rk.Flush();
                rk.Close();
            }

            if (RegistryAccessible)
            {
                MessageBox.Show(Properties.Resources.RemovedLock);
            }
            else
            {
                MessageBox.Show(Properties.Resources.NotRemovedLock);
            }
        }

        /// <summary>
        /// Returns the largest subkey name read as an int, or 0 for an empty array. Example:
        /// {"1","5","3"} gives 5. A non-numeric name makes int.Parse throw.
        /// </summary>
        private int GetHighestPlaceholderNumber(string[] Placeholders)
        {
            int result = 0;

            foreach(string tempString in Placeholders)
            {
                int tempid = int.Parse(tempString);

                if (tempid > result)
                {
                    result = tempid;
                }
            }

            return result;
        }

        /// <summary>
        /// Appends new numbered subkeys after the highest existing one. Example: with a highest key
        /// of 5 and NewPlaceholders of 3, keys 6, 7 and 8 are created, each with empty DispName,
        /// IconPath and Path and IsReadOnly 0. A zero or negative count creates nothing.
        /// LoadPrograms later shows the empty DispName as EmptyProgram.
        /// </summary>
        public void AddProgramLauncherPlaceholders(int NewPlaceholders)
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegistryKeys.ProgramLauncher, true);

            if (rk != null)
            {
                int id = GetHighestPlaceholderNumber(rk.GetSubKeyNames());

                for (int i = 0; i < NewPlaceholders; i++)
                {
                    id++;

                    RegistryKey newKey = rk.CreateSubKey(id.ToString());
                    newKey.SetValue("DispName", "", RegistryValueKind.String);
                    newKey.SetValue("IconPath", "", RegistryValueKind.String);
                    newKey.SetValue("IsReadOnly", 0, RegistryValueKind.DWord);
                    newKey.SetValue("Path", "", RegistryValueKind.String);
                    newKey.Close();
                }

                rk.Flush();
                rk.Close();
            }
        }

        public void LoadTweaks()
        {
            // need to read tweaks.xml and tweaks_custom.xml if it exists    
            
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs referenced by
            // the files.
            xDoc.XmlResolver = null;

            try
            {
                // The directory of the running assembly. The ConfigFiles names begin with a
                // backslash, so plain concatenation forms the full path.
                string currentPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                List<string> XmlFiles = new List<string>();

                if (System.IO.File.Exists(currentPath + ConfigFiles.Tweaks))
                {
                    XmlFiles.Add(currentPath + ConfigFiles.Tweaks);
                }

                if (System.IO.File.Exists(currentPath + ConfigFiles.UserTweaks))
                {
                    XmlFiles.Add(currentPath + ConfigFiles.UserTweaks);
                }

                // Cleared only after the file list is built. If neither file exists, Tweaks ends
                // up empty.
                Tweaks.Clear();

                // Built-in tweaks are read first and custom ones after, with no duplicate check. A
                // tweak present in both files appears twice.
                foreach (string tempFile in XmlFiles)
                {
                    xDoc.Load(tempFile);

                    // "//Tweak" selects every Tweak element at any depth, not only direct children
                    // of the root.
                    XmlNodeList xNodeList = xDoc.SelectNodes("//Tweak");

                    foreach (XmlNode xNode in xNodeList)
                    {
                        Tweak tweak = new Tweak();

                        XmlNode xTemp = xNode.SelectSingleNode("Name");
                        if (xTemp != null)
                        {
                            tweak.Name = xTemp.InnerText;
                        }

                        xTemp = xNode.SelectSingleNode("Description");
                        if (xTemp != null)
                        {
                            tweak.DescriptionName = xTemp.InnerText;
                        }

                        xTemp = xNode.SelectSingleNode("RegRoot");
                        if (xTemp != null)
                        {
                            tweak.RegRoot = xTemp.InnerText;
                        }

                        xTemp = xNode.SelectSingleNode("RegKey");
                        if (xTemp != null)
                        {
                            tweak.RegKey = xTemp.InnerText;
                        }

                        xTemp = xNode.SelectSingleNode("RegValue");
                        if (xTemp != null)
                        {
                            tweak.RegValue = xTemp.InnerText;
                        }

                        xTemp = xNode.SelectSingleNode("RegValueKind");
                        if (xTemp != null)
                        {
                            tweak.RegValueKind = xTemp.InnerText;
                        }

                        // RegValueKind must come before DefaultValue here, because the kind
                        // decides whether the text is parsed as int, or split into one string per
                        // line for MultiString. Non-numeric text under DWord throws.
                        xTemp = xNode.SelectSingleNode("DefaultValue");
                        if (xTemp != null)
                        {
                            switch (GetRegistryValueKind(tweak.RegValueKind))
                            {
                                case RegistryValueKind.DWord:
                                    tweak.DefaultValue = int.Parse(xTemp.InnerText);
                                    break;
                                case RegistryValueKind.String:
                                case RegistryValueKind.ExpandString:
                                    tweak.DefaultValue = xTemp.InnerText;
                                    break;
                                case RegistryValueKind.MultiString:
                                    // Splits on line feed only. Example: "a\nb" becomes {"a","b"},
                                    // and ShowTweaksInListView joins the parts back with "\n" for
                                    // comparison.
                                    tweak.DefaultValue = xTemp.InnerText.Split('\n');
                                    break;
                                case RegistryValueKind.Unknown:
                                default:
                                    tweak.DefaultValue = xTemp.InnerText;
                                    break;
                            }

                            // The raw text is kept alongside the typed value because the
                            // MultiString check mark compares text.
                            tweak.DefaultValueString = xTemp.InnerText;
                        }

                        xTemp = xNode.SelectSingleNode("NewValue");
                        if (xTemp != null)
                        {
                            // Uses the same conversion as DefaultValue, so both values of a tweak
                            // always share a type.
                            switch (GetRegistryValueKind(tweak.RegValueKind))
                            {
                                case RegistryValueKind.DWord:
                                    tweak.NewValue = int.Parse(xTemp.InnerText);
                                    break;
                                case RegistryValueKind.String:
                                case RegistryValueKind.ExpandString:
                                    tweak.NewValue = xTemp.InnerText;
                                    break;
                                case RegistryValueKind.MultiString:
                                    tweak.NewValue = xTemp.InnerText.Split('\n');
                                    break;
                                case RegistryValueKind.Unknown:
                                default:
                                    tweak.NewValue = xTemp.InnerText;
                                    break;
                            }

                            tweak.NewValueString = xTemp.InnerText;
                        }

                        // Custom status is decided by comparing the full path of the file being
                        // read with the UserTweaks path.
                        if (tempFile == currentPath + ConfigFiles.UserTweaks)
                        {
                            tweak.IsCustom = true;
                        }
                        else
                        {
                            tweak.IsCustom = false;
                        }

                        Tweaks.Add(tweak);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match. Example: "dword" gives Unknown. Binary and QWord do map to
        /// their kinds, but the value switches in LoadTweaks have no case for them, so those values
        /// stay raw strings.
        /// </summary>
        private RegistryValueKind GetRegistryValueKind(string ValueKind)
        {
            switch (ValueKind)
            {
                case "String":
                    return RegistryValueKind.String;
                case "DWord":
                    return RegistryValueKind.DWord;
                case "Binary":
                    return RegistryValueKind.Binary;
                case "ExpandString":
                    return RegistryValueKind.ExpandString;
                case "MultiString":
                    return RegistryValueKind.MultiString;
                case "QWord":
                    return RegistryValueKind.QWord;
                default:
                    return RegistryValueKind.Unknown;
            }
        }

        /// <summary>
        /// Walks the ListView items rather than Tweaks and ignores any item whose Tag is not a
        /// Tweak. A checked item writes NewValue and an unchecked one writes DefaultValue.
        /// Unchecking therefore actively restores the default. OpenSubKey does not create keys, so
        /// a tweak whose key is missing is skipped.
        /// </summary>
        public void SaveTweaks(ListView listview)
        {
            foreach (ListViewItem item in listview.Items)
            {
                if (item.Tag is Tweak)
                {
                    Tweak tempTweak = (Tweak)item.Tag;

                    RegistryKey rootKey;
                    switch (tempTweak.RegRoot)
                    {
                        case "HKLM":
                            rootKey = Registry.LocalMachine;
                            break;
                        case "HKCU":
                            rootKey = Registry.CurrentUser;
                            break;
                        default:
                            rootKey = Registry.LocalMachine;
                            break;
                    }

                    RegistryKey rk = rootKey.OpenSubKey(tempTweak.RegKey, true);

                    if (rk != null)
                    {
                        if (item.Checked)
                        {
                            // SetValue with an explicit kind needs a value of the matching type,
                            // such as an int for DWord. LoadTweaks prepares exactly that type.
                            rk.SetValue(tempTweak.RegValue, tempTweak.NewValue, GetRegistryValueKind(tempTweak.RegValueKind));
                        }
                        else
                        {
                            rk.SetValue(tempTweak.RegValue, tempTweak.DefaultValue, GetRegistryValueKind(tempTweak.RegValueKind));
                        }

                        rk.Flush();
                        rk.Close();
                    }

                    rootKey.Close();
                }
            }
        }

        /// <summary>
        /// Fills CurrentValue for every tweak. A missing key or a missing value falls back to
        /// DefaultValue, so such a tweak is displayed as if it had not been applied.
        /// </summary>
        public void LoadCurrentValuesForTweaks()
        {
            foreach (Tweak tempTweak in Tweaks)
            {
                RegistryKey rootKey;
                switch (tempTweak.RegRoot)
                {
                    case "HKLM":
                        rootKey = Registry.LocalMachine;
                        break;
                    case "HKCU":
                        rootKey = Registry.CurrentUser;
                        break;
                    default:
                        rootKey = Registry.LocalMachine;
                        break;
                }

                RegistryKey rk = rootKey.OpenSubKey(tempTweak.RegKey);

                if (rk != null)
                {
                    // The second argument is returned when the value name does not exist under the
                    // key.
                    tempTweak.CurrentValue = rk.GetValue(tempTweak.RegValue, tempTweak.DefaultValue);
                    rk.Close();
                }
                else
                {
                    tempTweak.CurrentValue = tempTweak.DefaultValue;
                }

                rootKey.Close();

            }
        }

        /// <summary>
        /// Builds one item per tweak, and the rule for the check mark depends on the kind. For
        /// DWord, the item is checked when CurrentValue equals NewValue. For String and
        /// MultiString, it is checked when the current value differs from the default. Example: a
        /// String tweak with default "a", new "c" and current "b" is shown checked. Unknown and
        /// other kinds are never checked.
        /// </summary>
        public void ShowTweaksInListView(ListView listview)
        {
            listview.BeginUpdate();
            listview.Items.Clear();

            foreach (Tweak tweak in Tweaks)
            {
                ListViewItem item = new ListViewItem();
                item.Text = tweak.Name;
                item.Tag = tweak;

                switch (GetRegistryValueKind(tweak.RegValueKind))
                {
                    case RegistryValueKind.DWord:
                        // Both casts expect an int. A registry DWORD is returned as an int, and
                        // LoadTweaks parses DWord values to int.
                        if ((int)tweak.CurrentValue == (int)tweak.NewValue)
                        {
                            item.Checked = true;
                        }
                        break;
                    case RegistryValueKind.String:
                    case RegistryValueKind.ExpandString:
                        if ((string)tweak.CurrentValue != (string)tweak.DefaultValue)
                        {
                            item.Checked = true;
                        }
                        break;
                    case RegistryValueKind.MultiString:
                        // Joining with "\n" undoes the split done in LoadTweaks. Example:
                        // {"x","y"} becomes "x\ny", which equals a DefaultValueString of "x\ny",
                        // so the item stays unchecked.
                        if (String.Join("\n", (string[])tweak.CurrentValue) != tweak.DefaultValueString)
                        {
                            item.Checked = true;
                        }
                        break;
                    case RegistryValueKind.Unknown:
                    default:
                        item.Checked = false;
                        break;
                }

                // Marks tweaks from tweaks_custom.xml so they stand apart from built-in ones.
                if (tweak.IsCustom)
                {
                    item.BackColor = Color.LightGray;
                }
                
                listview.Items.Add(item);
            }

            listview.EndUpdate();
        }
    }
}
