/*
 * Keeps the home-screen tab list of an XML navigation file in step with lists the user edits.
 * Enabled tabs are the Page elements under the Root PageGroup of the main file, and disabled tabs
 * are Page elements under a DisabledTabs root in a second file whose path is the main path plus
 * "_disabledtabs". LoadConfig fills Tabs and then DisabledTabs, ShowInListView shows them as
 * checked and unchecked items, and SaveConfig moves Page elements between the two files so each
 * matches the lists and writes back Order values. A separate load/save pair turns a branded home
 * screen on or off by renaming one attribute of the home page element.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using Diamond_TF3D_Config.Properties;

namespace Diamond_TF3D_Config
{
    public class TabConfig
    {
        /// <summary>
        /// Path of the main navigation file; the disabled-tab file path is always derived from it
        /// by appending "_disabledtabs".
        /// </summary>
        private string filename; //filename of XML file to read


        /// <summary>
        /// Enabled tabs; SaveConfig treats each entry as a Page that must end up under the Root
        /// PageGroup of the main file.
        /// </summary>
        public List<tab> Tabs;
        /// <summary>
        /// Disabled tabs; SaveConfig moves any of these still found in the main file into the
        /// disabled-tab file.
        /// </summary>
        public List<tab> DisabledTabs;
	/// <summary>
	/// LoadBrandedHomeConfig only ever sets this to true and never resets it, so false means the
	/// attribute was absent or that method was never called.
	/// </summary>
	public bool BrandedHomeScreen;

        /// <summary>
        /// Both lists are created here so the load methods and ShowInListView can use them even
        /// when no file exists.
        /// </summary>
        public TabConfig(string FileName)
        {
            //set filename to XML file
            filename = FileName;
            Tabs = new List<tab>();
            DisabledTabs = new List<tab>();
        }

        private string GetFriendlyName(string Name)
        {
            // Maps a Page Name attribute to a localized label; matching is exact, so any other
            // name, such as "Home.page", shows as the literal "Unknown".
            switch (Name)
            {
                case "home.page":
                    return Resources.FriendlyNameHomePage;
                case "people.page":
                    return Resources.FriendlyNamePeoplePage;
                case "messaging.page":
                    return Resources.FriendlyNameMessagingPage;
                case "email.page":
                    return Resources.FriendlyNameEmailPage;
                case "album.page":
                    return Resources.FriendlyNameAlbumPage;
                case "music.page":
                    return Resources.FriendlyNameMusicPage;
                case "weather.page":
                    return Resources.FriendlyNameWeatherPage;
                case "internet.page":
                    return Resources.FriendlyNameInternetPage;
                case "settings.page":
                    return Resources.FriendlyNameSettingsPage;
                case "programs.page":
                    return Resources.FriendlyNameProgramsPage;
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// One Page element in memory; Checked is true for entries loaded into Tabs and false for
        /// DisabledTabs, and Name is the key SaveConfig uses in its XPath lookups.
        /// </summary>
        public class tab
        {
            public string Name;
            public string FriendlyName;
            public int Order;
            public bool Checked;
        }

	public void LoadBrandedHomeConfig()
	{
		//load XML file
		XmlDocument doc = new XmlDocument();
		try 
		{
			//load XML file
			//only if it exists
			if(File.Exists(filename)) 
			{
				doc.Load(filename);

				// Branded mode is detected only by the presence of an ExternalScriptPath attribute
				// on the home.page element; its value is not read.
				XmlNode n1 = doc.SelectSingleNode("//Navigation/PageGroup[@Name='Root']/Page[@Name='home.page']");
				if (n1 != null) 
				{
					XmlNode n2 = n1.Attributes.GetNamedItem("ExternalScriptPath");
					if (n2 != null)
					{
						BrandedHomeScreen = true;
					}
				}
			};

		}
		catch (Exception) 
		{
			throw;
		};

	}

	public void SaveBrandedHomeConfig()
	{
		//load XML file
		XmlDocument doc = new XmlDocument();
		XmlWriterSettings settings = new XmlWriterSettings();
		settings.Encoding = Encoding.Unicode;
		settings.Indent = true;
		settings.IndentChars = "  ";
		settings.NewLineChars = "\r\n";
		try 
		{
			//load XML file
			//only if it exists
			if (File.Exists(filename)) 
			{
				FileInfo myFile = new FileInfo(filename);
				// Clearing ReadOnly first lets XmlWriter.Create overwrite the file at the end; the
				// other attribute bits are kept.
				myFile.Attributes = myFile.Attributes & ~System.IO.FileAttributes.ReadOnly;

				doc.Load(filename);

				XmlNode n1 = doc.SelectSingleNode("//Navigation/PageGroup[@Name='Root']/Page[@Name='home.page']");
				if (n1 != null) 
				{
					// Enabling renames NotUseExternalScriptPath back to ExternalScriptPath with
					// the same value, so the script path survives a disable and enable round trip;
					// nothing changes if ExternalScriptPath is already present or neither
					// attribute exists.
					if (BrandedHomeScreen)
					{
						XmlNode n2 = n1.Attributes.GetNamedItem("ExternalScriptPath");
						if (n2 == null)
						{
							XmlNode n3 = n1.Attributes.GetNamedItem("NotUseExternalScriptPath");
							if (n3 != null)
							{
								XmlAttribute att = doc.CreateAttribute("ExternalScriptPath");
								att.Value = n3.Value;
								n1.Attributes.SetNamedItem(att);
								n1.Attributes.RemoveNamedItem("NotUseExternalScriptPath");
							}


						}

					}
					else
					{
						// Disabling is the mirror case: ExternalScriptPath="x" becomes
						// NotUseExternalScriptPath="x"; if both attributes exist, neither is
						// touched.
						XmlNode n3 = n1.Attributes.GetNamedItem("NotUseExternalScriptPath");
						if (n3 == null)
						{
							XmlNode n2 = n1.Attributes.GetNamedItem("ExternalScriptPath");
							if (n2 != null)
							{
								XmlAttribute att = doc.CreateAttribute("NotUseExternalScriptPath");
								att.Value = n2.Value;
								n1.Attributes.SetNamedItem(att);
								n1.Attributes.RemoveNamedItem("ExternalScriptPath");
							}
						}
					}
				}

				// The document is written back whenever the file exists, even if home.page was not
				// found and nothing changed.
				using (XmlWriter writer = XmlWriter.Create(filename, settings))
				{
					doc.Save(writer);
				}
			};
		}
		catch (Exception)
		{
			throw;
		};

	}




        public void LoadConfig()
        {
            //load XML file
            XmlDocument doc = new XmlDocument();
            try 
            {
                //load XML file
                //only if it exists
                if(File.Exists(filename)) {
                    doc.Load(filename);

                    XmlNodeList nl;

                    XmlNode n1;

                    nl = doc.SelectNodes("//Navigation/PageGroup[@Name='Root']/Page");

                    // Tabs is cleared only when the main file exists; if it is missing, both lists
                    // keep their previous contents.
                    Tabs.Clear();

                    foreach (XmlNode n in nl)
                    {
                        tab t = new tab();
                        // A Page without Name leaves Name and FriendlyName null, and one without
                        // Order keeps Order 0 and sorts first; a non-numeric Order makes
                        // Int32.Parse throw, and the exception propagates out of LoadConfig.
                        n1 = n.Attributes.GetNamedItem("Name");
                        if(n1 != null) {
                            t.Name = n1.Value;
                            t.FriendlyName = GetFriendlyName(t.Name);
                        }
                        n1 = n.Attributes.GetNamedItem("Order");
                        if(n1 != null) {
                            t.Order = Int32.Parse(n1.Value);
                        }


                        t.Checked = true;
                        Tabs.Add(t);
                    }

                    // Tabs ends up in Order sequence, while DisabledTabs keeps file order and is
                    // never sorted.
                    SortTabList();
                    // Disabled tabs are read only after the main file has loaded, so a missing
                    // main file leaves DisabledTabs untouched too.
                    LoadDisabledTabs();
                };

            }
            catch (Exception) 
            {
                throw;
            };
            
        }

        public void LoadDisabledTabs()
        {
            //load XML file
            XmlDocument doc = new XmlDocument();
            try 
            {
                //load XML file
                //only if it exists
                if(File.Exists(filename + "_disabledtabs")) {
                    doc.Load(filename + "_disabledtabs");

                    XmlNodeList nl;

                    XmlNode n1;

                    // Only Page elements under a DisabledTabs element are read, which is the
                    // layout SaveConfig writes.
                    nl = doc.SelectNodes("//DisabledTabs/Page");

                    DisabledTabs.Clear();

                    foreach (XmlNode n in nl)
                    {
                        tab t = new tab();
                        n1 = n.Attributes.GetNamedItem("Name");
                        if(n1 != null) {
                            t.Name = n1.Value;
                            t.FriendlyName = GetFriendlyName(t.Name);
                        }
                        n1 = n.Attributes.GetNamedItem("Order");
                        if(n1 != null) {
                            t.Order = Int32.Parse(n1.Value);
                        }

                        t.Checked = false;
                        DisabledTabs.Add(t);
                    }

                };
            }
            catch (Exception) 
            {
                throw;
            };
        }

        public void SaveConfig()
        {

            //load XML file
            XmlDocument doc = new XmlDocument();
            XmlDocument disableddoc = new XmlDocument();
            XmlDocument savedisableddoc = new XmlDocument();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.Unicode;
            settings.Indent = true;
            settings.IndentChars = "  ";
            settings.NewLineChars = "\r\n";
            try 
            {
                //load XML file
                //only if it exists
                if(File.Exists(filename)) {

                    FileInfo myFile = new FileInfo(filename);
                    myFile.Attributes = myFile.Attributes & ~System.IO.FileAttributes.ReadOnly;

                    doc.Load(filename);

                    XmlNode n1;

                    // First pass: for each enabled tab, update Order in place if its Page is under
                    // Root; otherwise try to bring the Page back from the disabled-tab file.
                    foreach (tab t in Tabs)
                    {
                        string path = "//Navigation/PageGroup[@Name='Root']/Page[@Name='" + t.Name + "']";

                        n1 = doc.SelectSingleNode(path);

                        if (n1 != null)
                        {

                            XmlNode n2 = n1.Attributes.GetNamedItem("Order");
                            if (n2 != null)
                            {
                                n2.Value = t.Order.ToString();
                            };
                        }
                        else
                        {
                            // A tab found in neither file is skipped without error, so it will not
                            // appear in Tabs after the next load.
                            if (File.Exists(filename + "_disabledtabs"))
                            {
                                try
                                {
                                    FileInfo myFile2 = new FileInfo(filename + "_disabledtabs");
                                    myFile2.Attributes = myFile2.Attributes & ~System.IO.FileAttributes.ReadOnly;

                                    // The disabled-tab file is reloaded for each restored tab and
                                    // saved right after each move, so the second pass below, which
                                    // loads it again from disk, already sees these removals.
                                    disableddoc.Load(filename + "_disabledtabs");
                                    string disabledxmlpath = "//DisabledTabs/Page[@Name='" + t.Name + "']";
                                    XmlNode removewrite = disableddoc.SelectSingleNode(disabledxmlpath);
                                    if (removewrite != null)
                                    {
                                        XmlNode orderchange = removewrite.Attributes.GetNamedItem("Order");
                                        if (orderchange != null)
                                        {
                                            orderchange.Value = t.Order.ToString();
                                        }

                                        // ImportNode makes a deep copy owned by doc, because a
                                        // node cannot be appended to a different document; the
                                        // original is then removed from the disabled document.
                                        // Example: music.page with Order 4 in Tabs, found only in
                                        // the disabled file, gets Order="4", is appended at the
                                        // end of Root and leaves that file.
                                        XmlNode add = doc.ImportNode(removewrite, true);
                                        XmlNode root = doc.SelectSingleNode("//Navigation/PageGroup[@Name='Root']");
                                        if (root != null)
                                        {
                                            root.AppendChild(add);
                                            removewrite.ParentNode.RemoveChild(removewrite);
                                            using (XmlWriter writerdisabled = XmlWriter.Create(filename + "_disabledtabs", settings))
                                            {
                                                disableddoc.Save(writerdisabled);
                                            }
                                        }
                                    }
                                }
                                catch (Exception) 
                                {
                                   throw;
                                }

                            };
                        }

                    };

                    // Second pass: each DisabledTabs entry already in the disabled file only gets
                    // its Order updated, and any entry still under Root in the main document is
                    // moved into the disabled document.
                    if (File.Exists(filename + "_disabledtabs"))
                    {
                    	try
                    	{
                        	FileInfo myFile2 = new FileInfo(filename + "_disabledtabs");
                        	myFile2.Attributes = myFile2.Attributes & ~System.IO.FileAttributes.ReadOnly;

                    	   	savedisableddoc.Load(filename + "_disabledtabs");
                    	   	XmlNode disabledpages = savedisableddoc.SelectSingleNode("//DisabledTabs");
                    	   	foreach (tab t in DisabledTabs)
                    	   	{

                    	   		string disabledxmlpath = "//DisabledTabs/Page[@Name='" + t.Name + "']";
                    	   		XmlNode n3 = savedisableddoc.SelectSingleNode(disabledxmlpath);
                    	   		if (n3 == null)
                    	   		{
                    	   			string path = "//Navigation/PageGroup[@Name='Root']/Page[@Name='" + t.Name + "']";

                    	   			XmlNode movenode = doc.SelectSingleNode(path);
                    	   			if (movenode != null)
                    	   			{
                    	   				XmlNode add = savedisableddoc.ImportNode(movenode, true);
                    	   				disabledpages.AppendChild(add);
                    	   				movenode.ParentNode.RemoveChild(movenode);

                    	   			};


                    	   		}
                    	   		else
                    	   		{
                    	   			XmlNode disabledorderchange = n3.Attributes.GetNamedItem("Order");
                    	   			if (disabledorderchange != null)
                    	   			{
                    	   				disabledorderchange.Value = t.Order.ToString();
                    	   			};


                    	   		}
                    	   	};


                   		}
                       		catch (Exception) 
                        	{
                            		throw;
                        	}
                    }
                    else
                    {
                        // With no disabled-tab file yet, a new DisabledTabs root is built from the
                        // Pages being disabled and attached to the empty document after the loop,
                        // so the file is written even when DisabledTabs is empty.
                        XmlNode disabledpages = savedisableddoc.CreateElement("DisabledTabs");
                        foreach (tab t in DisabledTabs)
                        {
				string path = "//Navigation/PageGroup[@Name='Root']/Page[@Name='" + t.Name + "']";

				XmlNode movenode = doc.SelectSingleNode(path);
				if (movenode != null)
				{
					XmlNode add = savedisableddoc.ImportNode(movenode, true);
					disabledpages.AppendChild(add);
					movenode.ParentNode.RemoveChild(movenode);
				};
                    	}
                        savedisableddoc.AppendChild(disabledpages);
                    }
                    // Both files are opened before either is written, and the main file is saved
                    // only here, after both passes, so the Page moves and Order edits of the main
                    // document reach disk together.
                    using (XmlWriter writer = XmlWriter.Create(filename, settings))
                    using (XmlWriter writerdisabled2 = XmlWriter.Create(filename + "_disabledtabs", settings))
                    {
                        doc.Save(writer);
                        savedisableddoc.Save(writerdisabled2);

                        writer.Close();
                        writerdisabled2.Close();
                    }

                };
            }
            catch (Exception) 
            {
                throw;
            };

        }

        public void SortTabList()
        {
            // Ascending by Order, e.g. Orders 3, 1, 2 become 1, 2, 3; List.Sort is not stable, so
            // tabs with equal Order may come out in either order.
            this.Tabs.Sort((tab1, tab2) => tab1.Order - tab2.Order);
        }

        /// <summary>
        /// Enabled tabs come first as checked items in Order sequence, then disabled tabs as
        /// unchecked items in list order; each item's Tag is the tab object itself, so a caller can
        /// get from an item back to the same instance.
        /// </summary>
        public void ShowInListView(ListView listview)
        {
            SortTabList();

            // BeginUpdate and EndUpdate suppress redrawing while the list is cleared and refilled.
            listview.BeginUpdate();
            listview.Items.Clear();
            foreach (tab t in Tabs)
            {
                ListViewItem list1 = new ListViewItem();
                list1.Text = t.FriendlyName;
                list1.Tag = t;
                list1.Checked = true;
                listview.Items.Add(list1);
            };

            foreach (tab t in DisabledTabs)
            {
                ListViewItem list1 = new ListViewItem();
                list1.Text = t.FriendlyName;
                list1.Tag = t;
                list1.Checked = false;
                listview.Items.Add(list1);
            };

            listview.EndUpdate();
        }
    }
}
