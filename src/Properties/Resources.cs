/*
 * Gives typed access to the bitmaps in the assembly's Resources resource. It uses one lazily
 * created ResourceManager and a property per image that looks the image up by name on each read.
 */
using System.Drawing;
using System.Resources;

namespace SellaTia.MapControl.Demo.Properties
{
    /// <summary>
    /// 读取 Properties/Resources.resx 中的图片
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first use and then reused; its base name must match
                // the embedded resource's name.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SellaTia.MapControl.Demo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap GetBitmap(string name)
        {
            // GetObject returns null for a name that is not in the resources, which gives a null
            // Bitmap; an entry that is not a Bitmap makes the cast throw.
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap amap { get { return GetBitmap("amap"); } }
        internal static Bitmap arcgis { get { return GetBitmap("arcgis"); } }
        internal static Bitmap baidu { get { return GetBitmap("baidu"); } }
        internal static Bitmap bing { get { return GetBitmap("bing"); } }
        internal static Bitmap ecity { get { return GetBitmap("ecity"); } }
        internal static Bitmap google { get { return GetBitmap("google"); } }
        internal static Bitmap googleearth { get { return GetBitmap("googleearth"); } }
        internal static Bitmap qqmap { get { return GetBitmap("qqmap"); } }
        internal static Bitmap road { get { return GetBitmap("road"); } }
        internal static Bitmap satlab { get { return GetBitmap("satlab"); } }
        internal static Bitmap tianditu { get { return GetBitmap("tianditu"); } }
        internal static Bitmap gif { get { return GetBitmap("gif"); } }
    }
}
