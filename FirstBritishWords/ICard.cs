using Xamarin.Forms;

namespace FirstBritishWords
{
	/// <summary>
	/// Display and audio data for one card, with paired default and alternate image and label
	/// values.
	/// </summary>
	public interface ICard
	{
		Color CardBackgroundColour { get; set; }
		string CardLabel { get; set; }
		string CardImage { get; set; }
		string DefaultSound { get; set; }

		Categories Category { get; set; }
		Subcategories Subcategory { get; set; }

		string DefaultImage { get; set; }
		string AlternateImage { get; set; }

		/// <summary>
		/// true if the alternate label should be used for this card
		/// </summary>
		bool ShowAlternateLabel { get; set; }
		/// <summary>
		/// Get-only, unlike the other labels, so it cannot be assigned through this interface.
		/// </summary>
		string SoundLabel { get; }
		string DefaultLabel { get; set; }
		string AlternateLabel { get; set; }
	}
}
