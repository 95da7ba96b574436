/*
 * Writes a DWORD named after this executable's file name under the current user's
 * FEATURE_BROWSER_EMULATION key. This happens only for the mode "标准ie11"; any other mode leaves
 * the registry untouched.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace 通用
{
    public static class web_type
    {
        public static void SetIE(string 模式)
        {
            if (模式 != "标准ie11")
                return;

            using (RegistryKey 键 = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                键.SetValue(Path.GetFileName(Application.ExecutablePath), 11000, RegistryValueKind.DWord);
        }
    }
}
