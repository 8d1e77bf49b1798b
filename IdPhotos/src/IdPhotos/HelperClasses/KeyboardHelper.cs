/*
 * Sends Alt+K to the active window through SendKeys, doing nothing when Consts.IsRetailVersion is
 * set.
 */
using System.Runtime.InteropServices;
using MelnoLia.Settings;

namespace IdPhotos.HelperClasses
{
  public class KeyboardHelper
  {
    [DllImport("user32.dll")]
    public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

    public static void ShowOnScreenKeyboard()
    {
      if (Consts.IsRetailVersion)
        return;
      
      // In SendKeys syntax % stands for Alt, so this is Alt+K.
      System.Windows.Forms.SendKeys.Send("%{K}");
    }
  }
}
