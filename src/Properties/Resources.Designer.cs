namespace Diamond_TF3D_Config.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Diamond_TF3D_Config.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing this setting typically requires that you soft-reset the device before the changes take effect. Would you like to disable this tweak first?.
        /// </summary>
        internal static string AskForSoftReset {
            get {
                return ResourceManager.GetString("AskForSoftReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date format configuration file was not found.
        /// </summary>
        internal static string DateFormatConfigFileNotFound {
            get {
                return ResourceManager.GetString("DateFormatConfigFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No file name specified for program to run.
        /// </summary>
        internal static string EmptyProgram {
            get {
                return ResourceManager.GetString("EmptyProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Album.
        /// </summary>
        internal static string FriendlyNameAlbumPage {
            get {
                return ResourceManager.GetString("FriendlyNameAlbumPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string FriendlyNameEmailPage {
            get {
                return ResourceManager.GetString("FriendlyNameEmailPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home.
        /// </summary>
        internal static string FriendlyNameHomePage {
            get {
                return ResourceManager.GetString("FriendlyNameHomePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet.
        /// </summary>
        internal static string FriendlyNameInternetPage {
            get {
                return ResourceManager.GetString("FriendlyNameInternetPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Messaging.
        /// </summary>
        internal static string FriendlyNameMessagingPage {
            get {
                return ResourceManager.GetString("FriendlyNameMessagingPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Music.
        /// </summary>
        internal static string FriendlyNameMusicPage {
            get {
                return ResourceManager.GetString("FriendlyNameMusicPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People.
        /// </summary>
        internal static string FriendlyNamePeoplePage {
            get {
                return ResourceManager.GetString("FriendlyNamePeoplePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programs.
        /// </summary>
        internal static string FriendlyNameProgramsPage {
            get {
                return ResourceManager.GetString("FriendlyNameProgramsPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string FriendlyNameSettingsPage {
            get {
                return ResourceManager.GetString("FriendlyNameSettingsPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weather.
        /// </summary>
        internal static string FriendlyNameWeatherPage {
            get {
                return ResourceManager.GetString("FriendlyNameWeatherPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must enter a date format.
        /// </summary>
        internal static string InvalidDateFormat {
            get {
                return ResourceManager.GetString("InvalidDateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized editing of system files, or System Management is locked by the carrier. Please remove the lock first..
        /// </summary>
        internal static string NotRemovedLock {
            get {
                return ResourceManager.GetString("NotRemovedLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully removed software lock..
        /// </summary>
        internal static string RemovedLock {
            get {
                return ResourceManager.GetString("RemovedLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No program data specified for program.
        /// </summary>
        internal static string SpecifyProgramData {
            get {
                return ResourceManager.GetString("SpecifyProgramData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forces the HTC Photos program to quit when you closed it instead of running it in the background. This also removes the option to run it in the background in the Task Manager..
        /// </summary>
        internal static string TweakDescription_ForceHTCAlbumToClose {
            get {
                return ResourceManager.GetString("TweakDescription_ForceHTCAlbumToClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enables the use of a larger glyph cache, which allows for a larger group of unicode characters to be displayed at once..
        /// </summary>
        internal static string TweakDescription_HigherGlyphCache {
            get {
                return ResourceManager.GetString("TweakDescription_HigherGlyphCache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prevents all windows from expanding by 2 pixels vertical (including menus, which is the most obvious)..
        /// </summary>
        internal static string TweakDescription_NoEnlargeTitleBar {
            get {
                return ResourceManager.GetString("TweakDescription_NoEnlargeTitleBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prevents the device from muting the ring when it&apos;s flipped upside down. It will still mute for the photo viewer..
        /// </summary>
        internal static string TweakDescription_NoFaceDownMuteRing {
            get {
                return ResourceManager.GetString("TweakDescription_NoFaceDownMuteRing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include Pocket Plus, Home Call Additions, and Home Plugin Updater..
        /// </summary>
        internal static string TweakDescription_TouchFloPerformance1 {
            get {
                return ResourceManager.GetString("TweakDescription_TouchFloPerformance1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include Vertical Tabs V2, Flash Notifications, Shortcut Bar, and Home Colortype Color changing..
        /// </summary>
        internal static string TweakDescription_TouchFloPerformance2 {
            get {
                return ResourceManager.GetString("TweakDescription_TouchFloPerformance2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wake&apos;s the device up when it receives a new SMS message..
        /// </summary>
        internal static string TweakDescription_WakeUpOnNewSMS {
            get {
                return ResourceManager.GetString("TweakDescription_WakeUpOnNewSMS", resourceCulture);
            }
        }
    }
}
