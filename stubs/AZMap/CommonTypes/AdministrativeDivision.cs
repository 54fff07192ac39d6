// Replacement of the map engine's administrative-division types (namespace AZMap.CommonTypes.AdministrativeDivision).
using System.Collections.Generic;

namespace AZMap.CommonTypes.AdministrativeDivision
{
    /// <summary>The boundary of a division: a closed ring of points.</summary>
    public class Boundaries
    {
        public Boundaries()
        {
            this.Points = new List<PointLatLng>();
        }

        public List<PointLatLng> Points { get; set; }
    }

    /// <summary>What every division level has: a code, a name, the code of its parent and a boundary.</summary>
    public abstract class Division
    {
        protected Division()
        {
            this.Boundaries = new Boundaries();
        }

        public string Code { get; set; }

        public string Name { get; set; }

        public string ParentCode { get; set; }

        public Boundaries Boundaries { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }

    public class Province : Division
    {
    }

    /// <summary>A city; a municipality (直辖市) is a City with no province.</summary>
    public class City : Division
    {
    }

    public class Zone : Division
    {
    }

    public class Town : Division
    {
    }
}
