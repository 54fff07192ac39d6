// Replacement of the map engine's GDAL set-up (AZMap.Util.GdalInitUtil).
namespace AZMap.Util
{
    public static class GdalInitUtil
    {
        /// <summary>No GDAL on these machines, and nothing of the program reads through it: there is nothing to initialise.</summary>
        public static void InitAll()
        {
        }
    }
}
