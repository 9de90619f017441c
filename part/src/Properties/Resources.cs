using System.Drawing;

namespace DT_DCU.Properties
{
    /// <summary>The images DT_Switch shows. The switch art is missing: both are blank placeholders.</summary>
    public static class Resources
    {
        private static readonly Image on = new Bitmap(40, 20), off = new Bitmap(40, 20);

        public static Image DT_Switch_on { get { return on; } }
        public static Image DT_Switch_off { get { return off; } }
    }
}
