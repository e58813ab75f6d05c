// Stand-in for the DevExpress skin calls (DevExpress.Skins, DevExpress.UserSkins,
// DevExpress.LookAndFeel): they change nothing, so the screens keep the WinForms look.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "";

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }
}
