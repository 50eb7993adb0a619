/*
 * Tests RegistryConfig's tweak list from end to end. It loads the built-in tweaks and the custom
 * ones from tweaks_custom.xml, reads their current registry values, shows them as checked items in
 * a ListView and writes them back from the checkboxes. The constructor seeds two HKLM values and
 * two HKCU custom values and writes the custom file. Dispose removes that file and the whole
 * seeded trees. The class is in the Registry collection because it changes keys shared with the
 * other registry tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Diamond_TF3D_Config.Tests
{
    [Collection("Registry")]
    public class TweaksTests : IDisposable
    {
        /// <summary>
        /// The custom file goes in the directory of the assembly that holds RegistryConfig, and it
        /// is the only source of the two custom tweaks asserted below.
        /// </summary>
        private readonly string customFile = Path.GetDirectoryName(typeof(RegistryConfig).Assembly.Location) + "/tweaks_custom.xml";

        public TweaksTests()
        {
            // 16384 is the value later asserted as the glyph cache NewValue. It differs from the
            // default of 8192.
            SetValue(@"System\GDI\GLYPHCACHE", "limit", 16384);
            // CloseOnExit starts at 0; the test checks its item and then expects 1.
            SetValue(@"Software\HTC\Album", "CloseOnExit", 0);
            // The Fonts NewValue holds two lines, which match the MultiString array seeded below.
            // Both custom registry values equal their NewValue.
            File.WriteAllText(customFile, "<Tweaks><Tweak><Name>Fonts</Name><Description>Fonts</Description><RegRoot>HKCU</RegRoot>" +
                "<RegKey>Software\\HTC\\Custom</RegKey><RegValue>Fonts</RegValue><RegValueKind>MultiString</RegValueKind>" +
                "<DefaultValue>Tahoma</DefaultValue><NewValue>Segoe\nArial</NewValue></Tweak>" +
                "<Tweak><Name>Custom</Name><Description>My own tweak</Description>" +
                "<RegRoot>HKCU</RegRoot><RegKey>Software\\HTC\\Custom</RegKey><RegValue>Skin</RegValue>" +
                "<RegValueKind>String</RegValueKind><DefaultValue>plain</DefaultValue><NewValue>dark</NewValue></Tweak></Tweaks>");
            Registry.CurrentUser.CreateSubKey(@"Software\HTC\Custom").SetValue("Skin", "dark");
            Registry.CurrentUser.CreateSubKey(@"Software\HTC\Custom").SetValue("Fonts", new[] { "Segoe", "Arial" });
        }

        public void Dispose()
        {
            File.Delete(customFile);
            Registry.LocalMachine.DeleteSubKeyTree(@"System\GDI");
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\HTC");
            // Removing whole trees, not single values, also clears any key that a save created
            // under them.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\HTC");
        }

        private static void SetValue(string Key, string Name, int Value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key))
            {
                key.SetValue(Name, Value, RegistryValueKind.DWord);
            }
        }

        private static object Value(string Key, string Name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key))
            {
                return key.GetValue(Name);
            }
        }

        [Fact]
        public void TweaksAreLoadedShownFromTheRegistryAndSaved()
        {
            RegistryConfig config = new RegistryConfig();
            config.LoadTweaks();
            config.LoadCurrentValuesForTweaks();
            ListView list = new ListView();
            config.ShowTweaksInListView(list);

            RegistryConfig.Tweak glyphCache = config.Tweaks.Single(t => t.DescriptionName == "TweakDescription_HigherGlyphCache");
            Assert.Equal(8192, glyphCache.DefaultValue);
            Assert.Equal(16384, glyphCache.NewValue);
            // Seven built-in tweaks plus the two custom ones. Last is "Custom", the second tweak
            // in the file.
            Assert.Equal(7, config.Tweaks.Count(t => !t.IsCustom));
            RegistryConfig.Tweak custom = config.Tweaks.Last();
            Assert.True(custom.IsCustom);
            Assert.Equal("plain", custom.DefaultValue);

            ListViewItem[] items = list.Items.Cast<ListViewItem>().ToArray();
            // Exactly three items are checked: the seeded glyph cache and the two custom values.
            // CloseOnExit, seeded at 0, is not checked.
            Assert.Equal(new[] { "Custom", "Fonts", "Higher glyph cache" }, items.Where(i => i.Checked).Select(i => i.Text).OrderBy(n => n));

            items.Single(i => i.Text == "Higher glyph cache").Checked = false;
            items.Single(i => i.Text == "Fonts").Checked = false;
            // CloseOnExit is found by Tag, which holds the Tweak object the item was built from,
            // so the item's display text is not needed.
            items.Single(i => i.Tag == config.Tweaks.First(t => t.RegValue == "CloseOnExit")).Checked = true;
            config.SaveTweaks(list);

            // Unchecking the item writes the default back: the glyph cache limit returns to 8192.
            Assert.Equal(8192, Value(@"System\GDI\GLYPHCACHE", "limit"));
            Assert.Equal(1, Value(@"Software\HTC\Album", "CloseOnExit"));
            // Saving leaves System\GWE absent, just as the seeding left it.
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"System\GWE"));
            // Unchecking the MultiString Fonts tweak writes its default "Tahoma" back as a string
            // array with one element.
            Assert.Equal(new[] { "Tahoma" }, (string[])Registry.CurrentUser.OpenSubKey(@"Software\HTC\Custom").GetValue("Fonts"));
        }
    }
}
