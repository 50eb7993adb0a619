/*
 * Tests RegistryConfig's program launcher slots under HKLM. The constructor writes slots "10", "2"
 * and "3", all locked with IsReadOnly 1; slot 3 has an empty DispName and Path. Dispose deletes
 * the whole ProgramLauncher tree, so every test starts from the same three slots. Results are read
 * back through LoadPrograms, or straight from the registry with Value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Diamond_TF3D_Config.Tests
{
    [Collection("Registry")]
    public class ProgramLauncherTests : IDisposable
    {
        private const string Placeholder = "No file name specified for program to run";

        public ProgramLauncherTests()
        {
            // The slot names "10", "2" and "3" sort differently as text and as numbers, so the
            // later assertions can tell a numeric order from a string order.
            foreach (string slot in new[] { "10", "2", "3" })
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryKeys.ProgramLauncher + "\\" + slot);
                key.SetValue("DispName", slot == "3" ? "" : "Program " + slot, RegistryValueKind.String);
                key.SetValue("Path", slot == "3" ? "" : "\\Windows\\p" + slot + ".exe", RegistryValueKind.String);
                key.SetValue("IsReadOnly", 1, RegistryValueKind.DWord);
                key.Close();
            }
        }

        public void Dispose()
        {
            // Deleting the whole tree also removes the slots that
            // NewSlotsAreNumberedAfterTheHighest adds.
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\HTC\Manila\ProgramLauncher");
        }

        private static RegistryConfig Load()
        {
            RegistryConfig config = new RegistryConfig();
            config.LoadPrograms();
            return config;
        }

        private static object Value(string Slot, string Name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryKeys.ProgramLauncher + "\\" + Slot))
            {
                return key.GetValue(Name);
            }
        }

        [Fact]
        public void SlotsAreListedInNumericOrderAndAnEditedSlotIsSaved()
        {
            RegistryConfig config = Load();
            // A numeric sort gives 2, 3, 10, while a text sort would have put "10" first.
            Assert.Equal(new[] { "2", "3", "10" }, config.Programs.Select(p => p.RegKey));
            // Slot 3's empty DispName is reported as the Placeholder text, not as an empty name.
            Assert.Equal(new[] { "Program 2", Placeholder, "Program 10" }, config.Programs.Select(p => p.Name));

            // Index 2 is slot "10" because of the numeric order.
            config.Programs[2].Name = "Notes";
            config.Programs[2].Path = "\\Windows\\notes.exe";
            config.SavePrograms();

            Assert.Equal("Notes", Load().Programs[2].Name);
            Assert.Equal("\\Windows\\notes.exe", Value("10", "Path"));
            // Slot 3 still holds an empty DispName, so saving did not write the placeholder text
            // back into a slot that was not edited.
            Assert.Equal("", Value("3", "DispName"));
        }

        [Fact]
        public void RemovingTheLockClearsEverySlot()
        {
            // RemoveProgramLauncherLock reports in a message box: a timer in its loop closes it.
            Timer timer = new Timer();
            timer.Interval = 100;
            // ToList copies OpenForms before the loop, because closing a form changes that
            // collection while it is being enumerated.
            timer.Tick += (sender, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close(); };
            timer.Start();
            new RegistryConfig().RemoveProgramLauncherLock();
            timer.Dispose();

            // Every seeded slot ends with IsReadOnly 0, the empty slot 3 included.
            Assert.All(new[] { "2", "3", "10" }, slot => Assert.Equal(0, Value(slot, "IsReadOnly")));
        }

        [Fact]
        public void NewSlotsAreNumberedAfterTheHighest()
        {
            // With slots 2, 3 and 10 present, the two new slots become 11 and 12, one past the
            // highest. The gap after 3 is not filled.
            new RegistryConfig().AddProgramLauncherPlaceholders(2);

            RegistryConfig config = Load();
            Assert.Equal(new[] { "2", "3", "10", "11", "12" }, config.Programs.Select(p => p.RegKey));
            Assert.Equal(Placeholder, config.Programs[4].Name);
        }
    }
}
