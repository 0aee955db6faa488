using System.Collections.Generic;

namespace FormMain.Tabs.Pulpit
{
    /// <summary>
    /// The figures of one dashboard tile: its header element first, then one element per grouped value;
    /// each element becomes one frame of the tile.
    /// </summary>
    public class TileControlStat
    {
        public List<TileControlStatElement> TileElements { get; } = new List<TileControlStatElement>();
    }

    /// <summary>
    /// One frame of a dashboard tile: its kind (0 the header, 1 a grouped value) and its three lines.
    /// </summary>
    public class TileControlStatElement
    {
        public int ItemKind { get; set; }

        public string Line1 { get; set; }

        public string Line2 { get; set; }

        public string Line3 { get; set; }
    }
}
