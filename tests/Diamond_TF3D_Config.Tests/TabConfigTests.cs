/*
 * Tests TabConfig against a manila XML file that holds three pages in the Root page group. The
 * file sits in a temporary folder that is deleted afterwards. Hidden pages go to a second file
 * whose name has "_disabledtabs" added, and the tests check both files after each save. Each check
 * reloads through a new TabConfig. The home page's ExternalScriptPath drives the branded home
 * screen flag.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Diamond_TF3D_Config.Tests
{
    public class TabConfigTests : IDisposable
    {
        /// <summary>
        /// A random subfolder for each test instance keeps the _disabledtabs file apart from other
        /// runs, and lets Dispose remove it together with the main file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string file;

        public TabConfigTests()
        {
            Directory.CreateDirectory(folder);
            file = Path.Combine(folder, "26948339_manila");
            // The Order values 1, 3 and 2 differ from the document order, so the loaded list must
            // come out as Home, Music, People.
            File.WriteAllText(file, "<Manila><Navigation><PageGroup Name='Root'>" +
                "<Page Name='home.page' Order='1' ExternalScriptPath='\\Windows\\home.luac' />" +
                "<Page Name='people.page' Order='3' /><Page Name='music.page' Order='2' />" +
                "</PageGroup></Navigation></Manila>");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private TabConfig Load()
        {
            TabConfig config = new TabConfig(file);
            config.LoadConfig();
            // The branded home flag is loaded by its own call, separate from the tab lists.
            config.LoadBrandedHomeConfig();
            return config;
        }

        // What the main window's Save does with its list: the place in the list is the Order,
        // checked tabs are shown and unchecked ones hidden.
        private static void Save(TabConfig config, TabConfig.tab[] list, params bool[] shown)
        {
            // Both lists are cleared first, so a tab that moves between shown and hidden ends up
            // in only one of them.
            config.Tabs.Clear();
            config.DisabledTabs.Clear();
            for (int i = 0; i < list.Length; i++)
            {
                list[i].Order = i;
                (shown[i] ? config.Tabs : config.DisabledTabs).Add(list[i]);
            }
            config.SaveConfig();
        }

        [Fact]
        public void HiddenAndMovedTabsAreSavedAndShownAgain()
        {
            TabConfig config = Load();
            // The tabs are sorted by Order, and FriendlyName turns "home.page" into "Home".
            Assert.Equal(new[] { "Home", "Music", "People" }, config.Tabs.Select(t => t.FriendlyName));

            TabConfig.tab home = config.Tabs[0], music = config.Tabs[1], people = config.Tabs[2];
            // Saves the order People, Home, Music, with Music hidden.
            Save(config, new[] { people, home, music }, true, true, false);

            config = Load();
            Assert.Equal(new[] { "people.page", "home.page" }, config.Tabs.Select(t => t.Name));
            Assert.Equal("music.page", Assert.Single(config.DisabledTabs).Name);
            Assert.Contains("music.page", File.ReadAllText(file + "_disabledtabs"));
            // A hidden page is moved out of the manila file into the _disabledtabs file, not just
            // marked as hidden.
            Assert.DoesNotContain("music.page", File.ReadAllText(file));

            // Shows Music again, placed between the other two. After this save the _disabledtabs
            // file no longer lists it.
            Save(config, new[] { config.Tabs[0], config.DisabledTabs[0], config.Tabs[1] }, true, true, true);

            config = Load();
            Assert.Equal(new[] { "people.page", "music.page", "home.page" }, config.Tabs.Select(t => t.Name));
            Assert.Empty(config.DisabledTabs);
            Assert.DoesNotContain("music.page", File.ReadAllText(file + "_disabledtabs"));
        }

        [Fact]
        public void BrandedHomeScreenIsSwitchedOffAndOn()
        {
            TabConfig config = Load();
            // Home's ExternalScriptPath makes the branded home screen count as on.
            Assert.True(config.BrandedHomeScreen);

            config.BrandedHomeScreen = false;
            config.SaveBrandedHomeConfig();
            config = Load();
            Assert.False(config.BrandedHomeScreen);
            // Switching off renames the attribute to NotUseExternalScriptPath and keeps its value,
            // which is what switching on restores from.
            Assert.Contains("NotUseExternalScriptPath=\"\\Windows\\home.luac\"", File.ReadAllText(file));

            config.BrandedHomeScreen = true;
            config.SaveBrandedHomeConfig();
            Assert.True(Load().BrandedHomeScreen);
            // Switching back on leaves no NotUseExternalScriptPath attribute in the file.
            Assert.DoesNotContain("NotUseExternalScriptPath", File.ReadAllText(file));
        }
    }
}
