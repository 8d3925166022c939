// Stand-in for DevExpress WinForms' skins (DevExpress.Skins, DevExpress.UserSkins, DevExpress.LookAndFeel): skins only
// change how DevExpress controls paint; the stand-in's controls are plain WinForms, so turning skins on changes nothing.
namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public void SetSkinStyle(string skinName) { }
    }
}
