// Replacement of the map engine's shapes (namespace AZMap.WindowsForms) and graphic layer (namespace SellaTia.MapControl.Layers).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using AZMap.WindowsForms.Markers;

namespace AZMap.WindowsForms
{
    /// <summary>What polygons and routes share: their points, name, pen and the switches the program sets.</summary>
    public abstract class AZMapShape
    {
        protected AZMapShape(List<PointLatLng> points, string name)
        {
            this.Points = points;
            this.Name = name;
            this.Stroke = new Pen(Color.FromArgb(200, Color.Blue), 2);
        }

        public List<PointLatLng> Points { get; private set; }

        public string Name { get; set; }

        public Pen Stroke { get; set; }

        public bool IsHitTestVisible { get; set; }

        public bool EnableRightClick { get; set; }

        public bool EnableEdit { get; set; }
    }

    public class AZMapRoute : AZMapShape
    {
        public AZMapRoute(List<PointLatLng> points, string name)
            : base(points, name)
        {
        }
    }

    public class AZMapPolygon : AZMapShape
    {
        public AZMapPolygon(List<PointLatLng> points, string name)
            : base(points, name)
        {
            this.Fill = new SolidBrush(Color.FromArgb(60, Color.Blue));
        }

        public Brush Fill { get; set; }

        public string Title { get; set; }

        public bool EnableDoubleClick { get; set; }

        /// <summary>The middle of the polygon's bounding box.</summary>
        public PointLatLng Center
        {
            get
            {
                if (this.Points.Count == 0)
                    return new PointLatLng();
                return RectLatLng.FromPoints(this.Points).LocationMiddle;
            }
        }
    }
}

namespace SellaTia.MapControl.Layers
{
    using AZMap.WindowsForms;

    /// <summary>Polygons, routes and markers drawn together over the map; any change repaints it.</summary>
    public class GraphicLayer
    {
        private bool isVisible = true;

        public GraphicLayer(string name = null)
        {
            this.Name = name;
            this.Polygons = new ObservableCollection<AZMapPolygon>();
            this.Routes = new ObservableCollection<AZMapRoute>();
            this.Markers = new ObservableCollection<AZMapMarker>();
            this.Polygons.CollectionChanged += (s, e) => this.OnChanged();
            this.Routes.CollectionChanged += (s, e) => this.OnChanged();
            this.Markers.CollectionChanged += (s, e) => this.OnChanged();
        }

        public event EventHandler Changed;

        public string Name { get; set; }

        public bool IsVisible
        {
            get { return this.isVisible; }
            set
            {
                this.isVisible = value;
                this.OnChanged();
            }
        }

        public ObservableCollection<AZMapPolygon> Polygons { get; private set; }

        public ObservableCollection<AZMapRoute> Routes { get; private set; }

        public ObservableCollection<AZMapMarker> Markers { get; private set; }

        private void OnChanged()
        {
            if (this.Changed != null)
                this.Changed(this, EventArgs.Empty);
        }
    }
}
