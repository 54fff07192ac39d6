// Replacement of the map engine's map control (namespace AZMap.WindowsForms): tiles, pan, zoom, rotation, overlays.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using AZMap.MapProviders;
using AZMap.WindowsForms.Markers;
using SellaTia.MapControl.Layers;

namespace AZMap.WindowsForms
{
    public enum VisualStyle
    {
        Normal,
        GrayHorizeon,
        Reverse,
        Hue,
        Emboss
    }

    public delegate void TileLoadStart();

    public delegate void TileLoadComplete(long elapsedMilliseconds);

    public delegate void MapZoomChanged();

    public delegate void LatLngChanged(PointLatLng point);

    /// <summary>
    /// The map: the provider's tiles at a whole zoom level around <see cref="Position"/>, turned by
    /// <see cref="Bearing"/> degrees, and the <see cref="Overlays"/> over them. Drag pans, the wheel zooms.
    /// </summary>
    public class AZMapControl : UserControl
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private AZMapProvider provider;
        private PointLatLng position = new PointLatLng(39.9, 116.4);
        private double zoom = 10, cx, cy;
        private float bearing;
        private int paintZoom;
        private Point? dragFrom;
        private double dragX, dragY;
        private VisualStyle visualStyle;
        private bool showTileGridLines, showTileDate;
        private List<PointLatLng> clipPoints;

        public AZMapControl()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.FromArgb(235, 235, 235);
            this.CanDragMap = true;
            this.Manager = new TileManager(this);
            this.Overlays = new ObservableCollection<GraphicLayer>();
            this.Overlays.CollectionChanged += (s, e) =>
            {
                foreach (GraphicLayer layer in e.NewItems ?? new GraphicLayer[0])
                    layer.Changed += (s2, e2) => this.Invalidate();
                this.Invalidate();
            };
            this.timer.Tick += (s, e) =>
            {
                bool any = false;
                foreach (var radar in this.Overlays.Where(l => l.IsVisible).SelectMany(l => l.Markers).OfType<AZMapMarkerRadar>())
                {
                    radar.Step();
                    any = true;
                }
                if (any)
                    this.Invalidate();
            };
            this.timer.Start();
        }

        public event TileLoadStart OnTileLoadStart;

        public event TileLoadComplete OnTileLoadComplete;

        public event MapZoomChanged OnMapZoomChanged;

        public event LatLngChanged OnPositionChanged;

        /// <summary>The lat/lng under the mouse, as it moves.</summary>
        public event LatLngChanged OnMouseLatLngChanged;

        public TileManager Manager { get; private set; }

        public ObservableCollection<GraphicLayer> Overlays { get; private set; }

        /// <summary>False while a drawing tool uses the left button.</summary>
        public bool CanDragMap { get; set; }

        public AZMapProvider MapProvider
        {
            get { return this.provider; }
            set
            {
                this.provider = value;
                this.Manager.Clear();
                this.Zoom = this.zoom;
                this.Invalidate();
            }
        }

        /// <summary>Whole levels within the provider's range.</summary>
        public double Zoom
        {
            get { return this.zoom; }
            set
            {
                double z = Math.Round(value);
                if (this.provider != null)
                    z = Math.Max(this.provider.MinZoom, Math.Min(this.provider.MaxZoom ?? 22, z));
                if (z == this.zoom)
                    return;
                this.zoom = z;
                this.Invalidate();
                if (this.OnMapZoomChanged != null)
                    this.OnMapZoomChanged();
            }
        }

        public PointLatLng Position
        {
            get { return this.position; }
            set
            {
                this.position = value;
                this.Invalidate();
                if (this.OnPositionChanged != null)
                    this.OnPositionChanged(value);
            }
        }

        /// <summary>Rotation of the map in degrees, clockwise.</summary>
        public float Bearing
        {
            get { return this.bearing; }
            set
            {
                this.bearing = value;
                this.Invalidate();
            }
        }

        public VisualStyle VisualStyle
        {
            get { return this.visualStyle; }
            set
            {
                this.visualStyle = value;
                this.Invalidate();
            }
        }

        /// <summary>Draws each tile's border and its x/y/z.</summary>
        public bool ShowTileGridLines
        {
            get { return this.showTileGridLines; }
            set
            {
                this.showTileGridLines = value;
                this.Invalidate();
            }
        }

        /// <summary>Draws the time each tile was loaded.</summary>
        public bool ShowTileDate
        {
            get { return this.showTileDate; }
            set
            {
                this.showTileDate = value;
                this.Invalidate();
            }
        }

        /// <summary>When set (3 points or more), the tiles show only inside this polygon.</summary>
        public List<PointLatLng> ClipPoints
        {
            get { return this.clipPoints; }
            set
            {
                this.clipPoints = value;
                this.Invalidate();
            }
        }

        /// <summary>Drops every loaded tile and loads the view again.</summary>
        public void ReloadMap()
        {
            this.Manager.Clear();
            this.Invalidate();
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double b = this.bearing * Math.PI / 180, dx = x - this.Width / 2.0, dy = y - this.Height / 2.0;
            this.Center((int)this.zoom);
            return this.provider.Projection.FromPixelToLatLng(this.cx + dx * Math.Cos(b) + dy * Math.Sin(b), this.cy - dx * Math.Sin(b) + dy * Math.Cos(b), (int)this.zoom);
        }

        public Point FromLatLngToLocal(PointLatLng p)
        {
            this.Center((int)this.zoom);
            PointF r = this.Rel(p);
            double b = this.bearing * Math.PI / 180;
            return new Point((int)(r.X * Math.Cos(b) - r.Y * Math.Sin(b) + this.Width / 2.0), (int)(r.X * Math.Sin(b) + r.Y * Math.Cos(b) + this.Height / 2.0));
        }

        internal void RaiseTileLoadStart()
        {
            if (this.OnTileLoadStart != null)
                this.OnTileLoadStart();
        }

        internal void RaiseTileLoadComplete(long ms)
        {
            if (this.OnTileLoadComplete != null)
                this.OnTileLoadComplete(ms);
        }

        internal void TileLoaded()
        {
            if (this.IsHandleCreated && !this.IsDisposed)
            {
                try
                {
                    this.BeginInvoke((MethodInvoker)this.Invalidate);
                }
                catch (InvalidOperationException)
                {
                    // the control has gone meanwhile
                }
            }
        }

        private void Center(int z)
        {
            this.paintZoom = z;
            this.provider.Projection.FromLatLngToPixel(this.position, z, out this.cx, out this.cy);
        }

        /// <summary>A point relative to the centre, in unrotated pixels.</summary>
        internal PointF Rel(PointLatLng p)
        {
            double x, y;
            this.provider.Projection.FromLatLngToPixel(p, this.paintZoom, out x, out y);
            return new PointF((float)(x - this.cx), (float)(y - this.cy));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.provider == null)
                return;
            Graphics g = e.Graphics;
            int z = (int)this.zoom, size = PureProjection.TileSize;
            this.Center(z);
            GraphicsState state = g.Save();
            g.TranslateTransform(this.Width / 2f, this.Height / 2f);
            g.RotateTransform(this.bearing);
            if (this.clipPoints != null && this.clipPoints.Count > 2)
            {
                using (var path = new GraphicsPath())
                {
                    path.AddPolygon(this.clipPoints.Select(this.Rel).ToArray());
                    g.SetClip(path);
                }
            }
            double r = Math.Sqrt(this.Width * this.Width + this.Height * this.Height) / 2;
            using (var font = new Font(this.Font.FontFamily, 9))
            {
                for (long y = (long)Math.Floor((this.cy - r) / size); y <= (long)Math.Floor((this.cy + r) / size); y++)
                {
                    for (long x = (long)Math.Floor((this.cx - r) / size); x <= (long)Math.Floor((this.cx + r) / size); x++)
                    {
                        if (!this.provider.Projection.IsValidTile(x, y, z))
                            continue;
                        Tile tile = this.Manager.Get(this.provider, x, y, z);
                        float sx = (float)(x * size - this.cx), sy = (float)(y * size - this.cy);
                        if (tile != null && tile.Raw != null)
                        {
                            if (tile.Shown == null || tile.Style != this.visualStyle)
                            {
                                tile.Shown = ImageFilter.Apply(tile.Raw, this.visualStyle);
                                tile.Style = this.visualStyle;
                            }
                            g.DrawImage(tile.Shown, sx, sy, size + 0.5f, size + 0.5f);
                        }
                        if (this.showTileGridLines)
                        {
                            g.DrawRectangle(Pens.Red, sx, sy, size, size);
                            g.DrawString(string.Format("x={0} y={1} z={2}", x, y, z), font, Brushes.Red, sx + 4, sy + 4);
                        }
                        if (this.showTileDate && tile != null)
                            g.DrawString(tile.Date.ToString("yyyy-MM-dd HH:mm:ss"), font, Brushes.Blue, sx + 4, sy + 20);
                    }
                }
            }
            g.ResetClip();
            foreach (GraphicLayer layer in this.Overlays.Where(l => l.IsVisible).ToList())
            {
                foreach (AZMapPolygon polygon in layer.Polygons.Where(p => p.Points.Count > 1))
                {
                    PointF[] points = polygon.Points.Select(this.Rel).ToArray();
                    if (polygon.Fill != null)
                        g.FillPolygon(polygon.Fill, points);
                    if (polygon.Stroke != null)
                        g.DrawPolygon(polygon.Stroke, points);
                }
                foreach (AZMapRoute route in layer.Routes.Where(p => p.Points.Count > 1 && p.Stroke != null))
                    g.DrawLines(route.Stroke, route.Points.Select(this.Rel).ToArray());
                foreach (AZMapMarker marker in layer.Markers)
                    marker.Render(g, this.Rel(marker.Position), this);
            }
            g.Restore(state);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Focus();
            if (e.Button == MouseButtons.Left && this.CanDragMap && this.provider != null)
            {
                this.dragFrom = e.Location;
                this.Center((int)this.zoom);
                this.dragX = this.cx;
                this.dragY = this.cy;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.provider == null)
                return;
            if (this.dragFrom != null)
            {
                double b = this.bearing * Math.PI / 180, dx = e.X - this.dragFrom.Value.X, dy = e.Y - this.dragFrom.Value.Y;
                this.Position = this.provider.Projection.FromPixelToLatLng(this.dragX - dx * Math.Cos(b) - dy * Math.Sin(b), this.dragY + dx * Math.Sin(b) - dy * Math.Cos(b), (int)this.zoom);
            }
            if (this.OnMouseLatLngChanged != null)
                this.OnMouseLatLngChanged(this.FromLocalToLatLng(e.X, e.Y));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.dragFrom = null;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            this.Zoom += Math.Sign(e.Delta);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.timer.Dispose();
                this.Manager.CancelTileCaching();
            }
            base.Dispose(disposing);
        }
    }
}
