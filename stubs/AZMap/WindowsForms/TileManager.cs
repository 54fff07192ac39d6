// Replacement of the map engine's tile loading (namespace AZMap.WindowsForms): a tile cache filled by background workers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using AZMap.MapProviders;

namespace AZMap.WindowsForms
{
    internal class Tile
    {
        public Image Raw, Shown;
        public VisualStyle Style;
        public DateTime Date;
    }

    /// <summary>Loads tiles on up to four worker threads, newest request first, and keeps them.</summary>
    public class TileManager
    {
        private readonly AZMapControl map;
        private readonly Dictionary<string, Tile> cache = new Dictionary<string, Tile>();
        private readonly HashSet<string> pending = new HashSet<string>();
        private readonly List<object[]> queue = new List<object[]>();
        private readonly Stopwatch watch = new Stopwatch();
        private int workers, generation;

        internal TileManager(AZMapControl map)
        {
            this.map = map;
        }

        /// <summary>Drops the tile loads not yet started.</summary>
        public void CancelTileCaching()
        {
            lock (this.queue)
            {
                this.queue.Clear();
                this.pending.Clear();
            }
        }

        /// <summary>Drops every tile; workers still loading for the old tiles end unheard.</summary>
        internal void Clear()
        {
            bool busy;
            lock (this.queue)
            {
                this.queue.Clear();
                this.pending.Clear();
                this.cache.Clear();
                this.generation++;
                busy = this.workers > 0;
                this.workers = 0;
            }
            if (busy)
                this.map.RaiseTileLoadComplete(this.watch.ElapsedMilliseconds);
        }

        /// <summary>The tile if loaded (its image null when the source had none), else null and a load is queued.</summary>
        internal Tile Get(AZMapProvider provider, long x, long y, int z)
        {
            string key = z + "/" + x + "/" + y;
            bool start = false;
            lock (this.queue)
            {
                Tile tile;
                if (this.cache.TryGetValue(key, out tile))
                    return tile;
                if (this.pending.Add(key))
                {
                    this.queue.Add(new object[] { provider, x, y, z, key });
                    if (this.workers < 4)
                    {
                        start = this.workers++ == 0;
                        if (start)
                            this.watch.Restart();
                        new Thread(this.Work) { IsBackground = true }.Start(this.generation);
                    }
                }
            }
            if (start)
                this.map.RaiseTileLoadStart();
            return null;
        }

        private void Work(object state)
        {
            while (true)
            {
                object[] job;
                lock (this.queue)
                {
                    if ((int)state != this.generation)
                        return;
                    if (this.queue.Count == 0)
                    {
                        if (--this.workers > 0)
                            return;
                        break;
                    }
                    job = this.queue[this.queue.Count - 1];
                    this.queue.RemoveAt(this.queue.Count - 1);
                }
                Image image = null;
                try
                {
                    image = ((AZMapProvider)job[0]).GetTileImage((long)job[1], (long)job[2], (int)job[3]);
                }
                catch (Exception)
                {
                    // the provider has logged the failure; the tile stays blank
                }
                lock (this.queue)
                {
                    if ((int)state != this.generation)
                        return;
                    if (this.cache.Count > 1000)
                        this.cache.Clear();
                    this.cache[(string)job[4]] = new Tile { Raw = image, Date = DateTime.Now };
                    this.pending.Remove((string)job[4]);
                }
                this.map.TileLoaded();
            }
            this.map.RaiseTileLoadComplete(this.watch.ElapsedMilliseconds);
        }
    }
}
