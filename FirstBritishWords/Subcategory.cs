/*
 * Pairs a Subcategories label with an image string and a background colour.
 */
using Xamarin.Forms;

namespace FirstBritishWords
{
	public class Subcategory
	{
		public Color BackgroundColour { get; set; }
		public string Image { get; set; }
		public Subcategories Label { get; set; }
	}
}
