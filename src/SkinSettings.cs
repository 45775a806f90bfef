using DevExpress.LookAndFeel;
using Microsoft.Win32;

namespace melvinix
{
    /// <summary>Each user's skin and palette, kept in the registry under HKCU\Software\Melvinix\Skins\&lt;user&gt;.</summary>
    public static class SkinSettings
    {
        const string KeyPath = @"Software\Melvinix\Skins\";

        /// <summary>Applies the skin the user last chose, if any.</summary>
        public static void ApplyForUser(string user)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath + user))
            {
                string skin = key == null ? null : key.GetValue("Skin") as string;
                if (!string.IsNullOrEmpty(skin))
                    UserLookAndFeel.Default.SetSkinStyle(skin, key.GetValue("Palette") as string);
            }
        }

        /// <summary>Remembers the active skin and palette for the user.</summary>
        public static void SaveForUser(string user)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath + user))
            {
                key.SetValue("Skin", UserLookAndFeel.Default.SkinName);
                key.SetValue("Palette", UserLookAndFeel.Default.ActiveSvgPaletteName);
            }
        }
    }
}
