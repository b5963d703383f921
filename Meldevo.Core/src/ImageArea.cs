namespace Meldevo.Core
{
    /// <summary>
    /// A shop's outline on a mall floor map: polygon points "x1,y1,x2,y2,..." and the floor.
    /// </summary>
    public class ImageArea
    {
        public string Coordinates { get; set; }

        public int Level { get; set; }
    }
}
