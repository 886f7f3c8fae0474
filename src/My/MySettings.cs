using System;
using System.Configuration;
using System.ComponentModel;

namespace WTE.My
{
    /// <summary>
    /// The user's settings: the colour window's last red, green and blue, saved when the
    /// program ends.
    /// </summary>
    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance, wrapped by Synchronized so that calls to it from several threads
        /// are serialised.
        /// </summary>
        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());
        private static bool addedHandler;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            // Saving happens only when the application allows it at exit; otherwise changes made
            // this session are lost.
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                Default.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                // The Shutdown handler is hooked once, on the first read of Default. If Default is
                // never read, nothing is saved at exit.
                if (!addedHandler)
                {
                    addedHandler = true;
                    MyProject.Application.Shutdown += AutoSaveSettings;
                }
                return defaultInstance;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Red
        {
            get { return (int)this["Red"]; }
            set { this["Red"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Green
        {
            get { return (int)this["Green"]; }
            set { this["Green"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Blue
        {
            get { return (int)this["Blue"]; }
            set { this["Blue"] = value; }
        }
    }
}
