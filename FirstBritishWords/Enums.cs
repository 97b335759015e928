/*
 * Shared enumerations for card categories, voice regions, background colour keys and
 * subcategories. Members without explicit values are numbered from zero in the order they are
 * declared.
 */
using Xamarin.Forms;

namespace FirstBritishWords
{
	public enum Categories
	{
		Category0,
		Category1,
		Category2,
		Category3,
		Category4,
		Category5,
		Category6,
		Category7,
		Category8,
		Category9,
		Category10,
		Category11,
	}
	public enum RegionEnum
	{
		/// <summary>
		/// Numbering starts at 1, so the default value 0 of a RegionEnum field matches no named
		/// member.
		/// </summary>
		UK = 1,
		US = 2,
	}

	public enum BackgroundColours
	{
		Yellow,
		Green,
		Blue,
		Purple,
		Brown,
		Pink,
		Red,
		Orange,
		Grey,
		Black,
	}

	public enum Subcategories
	{
		Category1_0,
		Category1_1,
		Category1_2,
		Category1_3,
		Category1_4,
		Category1_5,
		Category3_0,
		Category3_1,
		Category4_0,
		Category4_1,
		Category4_2,
		Category4_3,
		Category2_0,
		Category2_1,
		Category5_0,
		Category5_1,
		Category6_0,
		Category6_1,
		Category7_0,
		Category7_1,
		Category7_2,
		Category7_3,
		Category8_0,
		Category8_1,
		Category9_0,
		Category9_1,
		Category9_2,
		Category9_3,
		Category11_0,
		Category11_1,
		Category0_0,
		Category0_1,
		Category0_2,
	}
}
