/*
 * Maps background colour names to Xamarin.Forms colours, most built from hex strings and two taken
 * from named colours, and returns one by key.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace FirstBritishWords
{
    public static class ColourPalette
    {
        /// <summary>
        /// The setter swaps the whole dictionary, so later lookups use whatever map was assigned.
        /// </summary>
        internal static Dictionary<BackgroundColours, Color> Colours { get => colours; set => colours = value; }

        private static Dictionary<BackgroundColours, Color> colours = new Dictionary<BackgroundColours, Color>
        {
            {BackgroundColours.Yellow, Color.FromHex("FAC80A")},
            {BackgroundColours.Green, Color.FromHex("58AB41")},
            {BackgroundColours.Blue, Color.FromHex("68C3E2")},
            {BackgroundColours.Purple, Color.FromHex("A06EB9")},
            {BackgroundColours.Brown, Color.FromHex("A16D55")},
            {BackgroundColours.Pink, Color.FromHex("FF9ECD")},
            {BackgroundColours.Red, Color.FromHex("FD4835")},
            {BackgroundColours.Orange, Color.FromHex("F88238")},
            {BackgroundColours.Grey, Color.LightGray},
            {BackgroundColours.Black, Color.SlateGray},
        };

        public static Color GetBackgroundColour(BackgroundColours defaultColour)
        {
            // The dictionary indexer throws KeyNotFoundException for any enum value that has no
            // entry.
            return Colours[defaultColour];
        }
    }
}
