// Replacement of the map engine's administrative-division store (AZMap.DB.BaiduDBHelper), reading Data/AdministrativeDivision.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using AZMap.CommonTypes.AdministrativeDivision;

namespace AZMap.DB
{
    /// <summary>
    /// The divisions of the data file that ships with the program, read once. One line per division:
    /// level (P province, C city, Z zone, T town) | code | parent code (empty for provinces and municipalities) | name | boundary "lng,lat;lng,lat;...".
    /// Lines starting with '#' are comments.
    /// </summary>
    public static class BaiduDBHelper
    {
        private static readonly object sync = new object();
        private static List<Division> divisions;

        private static IEnumerable<T> All<T>() where T : Division
        {
            lock (sync)
            {
                if (divisions == null)
                {
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "AdministrativeDivision.txt");
                    List<Division> list = new List<Division>();
                    foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                    {
                        if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                        string[] f = line.Split('|');
                        Division d = f[0] == "P" ? new Province() : f[0] == "C" ? new City() : f[0] == "Z" ? (Division)new Zone() : new Town();
                        d.Code = f[1];
                        d.ParentCode = f[2];
                        d.Name = f[3];
                        foreach (string p in f[4].Split(';'))
                        {
                            string[] xy = p.Split(',');
                            d.Boundaries.Points.Add(new PointLatLng(double.Parse(xy[1], CultureInfo.InvariantCulture), double.Parse(xy[0], CultureInfo.InvariantCulture)));
                        }
                        list.Add(d);
                    }
                    divisions = list;
                }
            }
            return divisions.OfType<T>();
        }

        public static List<Province> GetProvinces()
        {
            return All<Province>().ToList();
        }

        /// <summary>The municipalities (直辖市): cities with no province.</summary>
        public static List<City> GetMunicipalities()
        {
            return All<City>().Where(c => string.IsNullOrEmpty(c.ParentCode)).ToList();
        }

        public static List<City> GetCities(Province province)
        {
            return All<City>().Where(c => province != null && !string.IsNullOrEmpty(c.ParentCode) && c.ParentCode == province.Code).ToList();
        }

        /// <summary>The zones of a city; a municipality lists its zones too.</summary>
        public static List<Zone> GetZones(City city)
        {
            return All<Zone>().Where(z => city != null && z.ParentCode == city.Code).ToList();
        }

        public static List<Town> GetTowns(Zone zone)
        {
            return All<Town>().Where(t => zone != null && t.ParentCode == zone.Code).ToList();
        }

        /// <summary>The cities, municipalities included, with this name.</summary>
        public static List<City> GetCityByName(string name)
        {
            return All<City>().Where(c => c.Name == name).ToList();
        }

        /// <summary>The towns whose name contains the text.</summary>
        public static List<Town> GetTownByName(string name)
        {
            return All<Town>().Where(t => !string.IsNullOrEmpty(name) && t.Name.Contains(name)).ToList();
        }
    }
}
