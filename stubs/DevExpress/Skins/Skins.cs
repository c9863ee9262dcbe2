// Stand-in for the DevExpress WinForms suite: skins. Nothing is painted with them here; a skin is
// a name in a list, and the look-and-feel keeps the active one.
using System.Collections.Generic;

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Names of the registered skins, in registration order (Pub.WinForm.Skin.SkinManager lists them).
        /// </summary>
        public static readonly List<string> Skins = new List<string> { "Blue", "Black", "Silver" };

        /// <summary>
        /// Whether forms draw their frames with the skin.
        /// </summary>
        internal static bool FormSkinsEnabled;

        public static void EnableFormSkins()
        {
            FormSkinsEnabled = true;
        }

        public static void DisableFormSkins()
        {
            FormSkinsEnabled = false;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        static readonly string[] names = { "Green", "Brown" };

        /// <summary>
        /// Adds the bonus skins to the registered skins (once).
        /// </summary>
        public static void Register()
        {
            foreach (string name in names)
            {
                if (!Skins.SkinManager.Skins.Contains(name))
                {
                    Skins.SkinManager.Skins.Add(name);
                }
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        /// <summary>
        /// The application-wide look and feel.
        /// </summary>
        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        /// <summary>
        /// Name of the active skin.
        /// </summary>
        public string SkinName { get; private set; } = "Blue";

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>
        /// Fills the gallery with the registered skin names; picking one makes it the active skin.
        /// </summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomSkins)
        {
            galleryItem.Gallery.SkinNames.Clear();
            galleryItem.Gallery.SkinNames.AddRange(Skins.SkinManager.Skins);
        }
    }
}
