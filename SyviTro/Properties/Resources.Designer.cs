// Strongly typed access to Properties/Resources.resx (images and cursors; the art is a blank placeholder).
namespace SyviTro.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("SyviTro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap BtnAddGroup
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnAddGroup", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnApp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnApp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnApp1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnApp1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnApp2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnApp2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnDown
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnDown", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnDown1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnDown1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnDowned
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnDowned", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnDowning
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnDowning", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnLocal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnLocal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnLocal1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnLocal1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnLocal2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnLocal2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnOnline
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnOnline", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnOnline1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnOnline1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnOnline2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnOnline2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnQQ
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnQQ", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnQQ1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnQQ1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnSetting
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnSetting", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnSetting1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnSetting1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CloseBox
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CloseBox", resourceCulture); }
        }

        internal static byte[] drag_copy
        {
            get { return (byte[])ResourceManager.GetObject("drag_copy", resourceCulture); }
        }

        internal static byte[] drag_none
        {
            get { return (byte[])ResourceManager.GetObject("drag_none", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ECloudLogo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ECloudLogo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EcoLogo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EcoLogo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Minus
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Minus", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Plus
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Plus", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pws
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pws", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Recharge
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Recharge", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Switch
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Switch", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap UserImg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("UserImg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap users
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("users", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP0", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VIP6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VIP6", resourceCulture); }
        }
    }
}
