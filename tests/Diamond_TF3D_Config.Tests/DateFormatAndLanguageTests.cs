/*
 * Checks two round trips through storage. DateFormatConfig reads and rewrites the IDS_DATEFORMAT
 * unit of a small XLIFF file, and RegistryConfig keeps the TF3D language as a numeric code under
 * the current user's registry. After each save the test reloads through a new object, so the
 * asserted values come from storage and not from memory. Each test removes what it created in a
 * finally block. The Registry collection stops these tests from running in parallel with the other
 * registry tests.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Diamond_TF3D_Config.Tests
{
    [Collection("Registry")]
    public class DateFormatAndLanguageTests
    {
        [Fact]
        public void DateFormatIsReadAndWrittenBack()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<xliff><file><body>" +
                    "<trans-unit id='IDS_DATEFORMAT'><source>dddd, d. MMMM yyyy</source></trans-unit>" +
                    "<trans-unit id='IDS_TIMEFORMAT'><source>HH:mm</source></trans-unit>" +
                    "</body></file></xliff>");
                DateFormatConfig config = new DateFormatConfig(file);
                config.LoadConfig();
                Assert.Equal("dddd, d. MMMM yyyy", config.DateFormat);

                config.DateFormat = "dd.MM.yyyy";
                config.SaveConfig();

                config = new DateFormatConfig(file);
                config.LoadConfig();
                Assert.Equal("dd.MM.yyyy", config.DateFormat);
                // Rewriting the date format must leave the neighbouring IDS_TIMEFORMAT unit as it
                // was.
                Assert.Contains("<source>HH:mm</source>", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LanguageIsSavedAndReadBackAsItsCode()
        {
            // CurLang is seeded as the DWORD 1033, which the first assertion expects
            // GetLanguageName to call "English".
            RegistryKey mui = Registry.CurrentUser.CreateSubKey(RegistryKeys.TF3DLanguage);
            mui.SetValue("CurLang", 1033, RegistryValueKind.DWord);
            mui.Close();
            try
            {
                RegistryConfig config = new RegistryConfig();
                config.LoadTF3DLanguage();
                Assert.Equal("English", config.GetLanguageName(config.TF3DLanguage));

                config.SaveTF3DLanguage("German");
                // An unknown name keeps the current code.
                config.SaveTF3DLanguage("Not supported");

                config = new RegistryConfig();
                config.LoadTF3DLanguage();
                // Reading 1031 after a reload shows that the German save was stored.
                Assert.Equal(1031, config.TF3DLanguage);
                Assert.Equal("German", config.GetLanguageName(config.TF3DLanguage));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(RegistryKeys.TF3DLanguage);
            }
        }
    }
}
