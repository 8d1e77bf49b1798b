// Stand-in for the DevExpress bonus-skins registration (DevExpress.BonusSkins assembly): registers this assembly's skins with the skin manager.
using DevExpress.Skins;

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
            SkinManager.Default.RegisterAssembly(typeof(BonusSkins).Assembly);
        }
    }
}
