/*
 * Holds fixed file paths as string constants. RegistryConfig.LoadTweaks appends Tweaks and
 * UserTweaks to the executable's directory, which is why each begins with a backslash. It reads
 * tweaks_custom.xml after tweaks.xml and marks the entries from that file as custom. The remaining
 * constants are absolute paths under \Windows, named by a language or by a tab setting.
 */
namespace Diamond_TF3D_Config
{
    public static class ConfigFiles
    {
        public const string TabConfigGer = @"\Windows\26948339_manila";
        /// <summary>
        /// The date-format paths are named by language. English and Spanish each have two separate
        /// constants with different file names, so choosing between them is up to the caller.
        /// </summary>
        public const string DateFormatConfigGerman = @"\Windows\7e640092_manila";
        public const string DateFormatConfigEnglish = @"\Windows\590ad244_manila";
        public const string DateFormatConfigBrazilianPortugese = @"\Windows\2ff705de_manila";
        public const string DateFormatConfigCatalanSpanish = @"\Windows\0a63e8a6_manila";
        public const string DateFormatConfigCzech = @"\Windows\41f4b074_manila";
        public const string DateFormatConfigDanish = @"\Windows\539e8a56_manila";
        public const string DateFormatConfigDutch = @"\Windows\7a56f756_manila";
        public const string DateFormatConfigEnglish2 = @"\Windows\5fbd18e6_manila";
        public const string DateFormatConfigFinnish = @"\Windows\746cf5d0_manila";
        public const string DateFormatConfigFrench = @"\Windows\4416804e_manila";
        public const string DateFormatConfigGreek = @"\Windows\69f888c2_manila";
        public const string DateFormatConfigHungarian = @"\Windows\6be640e2_manila";
        public const string DateFormatConfigItalian = @"\Windows\18557162_manila";
        public const string DateFormatConfigJapanese = @"\Windows\13f2be58_manila";
        public const string DateFormatConfigKorean = @"\Windows\19df20fc_manila";
        public const string DateFormatConfigNorwegian = @"\Windows\7c126328_manila";
        public const string DateFormatConfigPolish = @"\Windows\25fc4b5e_manila";
        public const string DateFormatConfigPortugese = @"\Windows\7118177e_manila";
        public const string DateFormatConfigRomanian = @"\Windows\4dcc0bf2_manila";
        public const string DateFormatConfigRussian = @"\Windows\4620e50a_manila";
        public const string DateFormatConfigSimplifiedChinese = @"\Windows\3d1a8b34_manila";
        public const string DateFormatConfigSlovakian = @"\Windows\7e10cfe6_manila";
        public const string DateFormatConfigSpanish1 = @"\Windows\13261e96_manila";
        public const string DateFormatConfigSpanish2 = @"\Windows\17a74fce_manila";
        public const string DateFormatConfigSwedish = @"\Windows\749be410_manila";
        public const string DateFormatConfigTraditionalChinese = @"\Windows\13bb7168_manila";
        public const string DateFormatConfigTurkish = @"\Windows\759bcc86_manila";

        /// <summary>
        /// Relative to the folder holding the executable. LoadTweaks checks File.Exists first and
        /// simply leaves this file out when it is absent.
        /// </summary>
        public const string Tweaks = @"\tweaks.xml";
        /// <summary>
        /// Optional file. Tweaks loaded from it get IsCustom set to true and are drawn with a light
        /// gray background in the tweak list.
        /// </summary>
        public const string UserTweaks = @"\tweaks_custom.xml";
    }
}
