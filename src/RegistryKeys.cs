/*
 * Registry subkey paths that RegistryConfig opens for launcher entries and language.
 */
namespace Diamond_TF3D_Config
{
    public static class RegistryKeys
    {
        public const string ProgramLauncher = @"Software\HTC\Manila\ProgramLauncher";
        public const string TF3DLanguage = @"MUI";
    }
}
