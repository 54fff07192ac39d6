// Replacement of the map engine's markers (namespace AZMap.WindowsForms.Markers): a point marker and a sweeping radar.
using System;
using System.Drawing;

namespace AZMap.WindowsForms.Markers
{
    public abstract class AZMapMarker
    {
        protected AZMapMarker(PointLatLng position)
        {
            this.Position = position;
        }

        public PointLatLng Position { get; set; }

        /// <summary>Draws the marker; p is its place relative to the map's centre.</summary>
        internal abstract void Render(Graphics g, PointF p, AZMapControl map);
    }

    /// <summary>A dot of Size pixels with its Title beside it (Size 0: the title only).</summary>
    public class AZMapMarkerPoint : AZMapMarker
    {
        public AZMapMarkerPoint(PointLatLng position)
            : base(position)
        {
            this.Stroke = Pens.DarkRed;
            this.Fill = Brushes.Red;
            this.Size = 10;
        }

        public Pen Stroke { get; set; }

        public Brush Fill { get; set; }

        public int Size { get; set; }

        public string Title { get; set; }

        internal override void Render(Graphics g, PointF p, AZMapControl map)
        {
            if (this.Size > 0)
            {
                g.FillEllipse(this.Fill, p.X - this.Size / 2f, p.Y - this.Size / 2f, this.Size, this.Size);
                g.DrawEllipse(this.Stroke, p.X - this.Size / 2f, p.Y - this.Size / 2f, this.Size, this.Size);
            }
            if (!string.IsNullOrEmpty(this.Title))
                g.DrawString(this.Title, map.Font, Brushes.Black, p.X + this.Size / 2f + 3, p.Y - map.Font.Height / 2f);
        }
    }

    /// <summary>A radar of Radius metres whose beam turns Speed degrees each tick (20 ticks a second).</summary>
    public class AZMapMarkerRadar : AZMapMarker
    {
        private float angle;

        public AZMapMarkerRadar(PointLatLng position)
            : base(position)
        {
            this.Radius = 1000;
            this.Speed = 5;
        }

        public double Radius { get; set; }

        public int Speed { get; set; }

        internal void Step()
        {
            this.angle = (this.angle + this.Speed) % 360;
        }

        internal override void Render(Graphics g, PointF p, AZMapControl map)
        {
            PointF edge = map.Rel(new PointLatLng(this.Position.Lat + this.Radius / 111320.0, this.Position.Lng));
            float r = Math.Max(2, (float)Math.Sqrt((edge.X - p.X) * (edge.X - p.X) + (edge.Y - p.Y) * (edge.Y - p.Y)));
            using (var fill = new SolidBrush(Color.FromArgb(40, 0, 200, 0)))
                g.FillEllipse(fill, p.X - r, p.Y - r, 2 * r, 2 * r);
            using (var pen = new Pen(Color.FromArgb(160, 0, 255, 0)))
            {
                for (int i = 1; i <= 4; i++)
                    g.DrawEllipse(pen, p.X - r * i / 4, p.Y - r * i / 4, r * i / 2, r * i / 2);
                g.DrawLine(pen, p.X - r, p.Y, p.X + r, p.Y);
                g.DrawLine(pen, p.X, p.Y - r, p.X, p.Y + r);
            }
            for (int i = 0; i < 30; i++)
            {
                using (var beam = new SolidBrush(Color.FromArgb(150 - i * 5, 0, 255, 0)))
                    g.FillPie(beam, p.X - r, p.Y - r, 2 * r, 2 * r, this.angle - i * 2 - 2, 2);
            }
        }
    }
}
