/*
 * View model for a submenu page: up to six subcategory tiles, built once in the constructor, plus
 * display options. The option properties read and write Settings directly, so their values persist
 * and are shared with anything else that reads Settings. Their setters raise PropertyChanged so
 * bound views refresh. The tile colours depend on how many entries the dictionary passed in holds.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Internals;
using FirstBritishWords;
using Plugin.SimpleAudioPlayer;
using Plugin.SimpleAudioPlayer.Abstractions;
using Xamarin.Essentials;

namespace FirstBritishWords
{
	public class SubmenuViewModel : INotifyPropertyChanged
	{
		public Subcategory Subcategory1 { get; set; }
		public Subcategory Subcategory2 { get; set; }
		public Subcategory Subcategory3 { get; set; }
		public Subcategory Subcategory4 { get; set; }
		public Subcategory Subcategory5 { get; set; }
		public Subcategory Subcategory6 { get; set; }
		/// <summary>
		/// The getter reads Settings every time, so a change made there from elsewhere shows on the
		/// next read but raises no event from this object.
		/// </summary>
		public int ToolbarHeight { get { return Settings.ToolbarHeight; } set { Settings.ToolbarHeight = value; OnPropertyChanged("ToolbarHeight"); } }
		public bool ShowPhotosOn { get { return Settings.ShowPhotosOn;} set { Settings.ShowPhotosOn = value; OnPropertyChanged("ShowPhotosOn"); } }
		public bool DefaultVoiceOn { get { return Settings.DefaultVoiceOn; } set { Settings.DefaultVoiceOn = value; OnPropertyChanged("DefaultVoiceOn"); } }
		public bool QuizModeOn { get { return Settings.QuizModeOn; } set { Settings.QuizModeOn = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("QuizModeOn")); } }
		/// <summary>
		/// Read-only and never raises PropertyChanged, so bound views are not told when the
		/// underlying setting changes.
		/// </summary>
		public bool BackgroundColourOn { get { return Settings.BackgroundColourOn; } }
		/// <summary>
		/// These internal-set properties raise no change notification, so assignments made after
		/// binding do not reach bound views.
		/// </summary>
		public string Category { get; internal set; }
		public RegionEnum Region { get; internal set; }
		public bool ShowText { get; internal set; }
		public bool ShowVoiceSwap { get; internal set; }
		public Voice Voice { get; internal set; }
		public bool ShowPhotoSwap { get; internal set; }
		public bool MonochromeOn { get; internal set; }

		public event PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Tile N takes its label from the key "subcategory(N-1)" and its image name from
		/// categoryId plus "_N". For example, with three entries and categoryId "c", Subcategory1
		/// gets image "c_1", the value stored under "subcategory0", and Yellow. Only the entry
		/// count is checked, so a dictionary of the right size that lacks an expected key throws
		/// KeyNotFoundException. With fewer than two entries no tile is created and all six stay
		/// null.
		/// </summary>
		public SubmenuViewModel(Dictionary<string, Subcategories> subcategories, string categoryName, string categoryId)
		{
			Category = categoryName;
			// Uses == rather than >=, so a dictionary with more than six entries gets only five
			// tiles.
			if (subcategories.Count == 6)
			{
				Subcategory6 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Purple], Image = categoryId + "_6", Label = subcategories["subcategory5"] };
			}
			// This is not an else branch, so with six entries both this block and the one above
			// run, giving tiles one to six.
			if (subcategories.Count >= 5)
			{
				Subcategory5 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Orange], Image = categoryId + "_5", Label = subcategories["subcategory4"] };
				Subcategory4 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Blue], Image = categoryId + "_4", Label = subcategories["subcategory3"] };
				Subcategory3 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Pink], Image = categoryId + "_3", Label = subcategories["subcategory2"] };
				Subcategory2 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Green], Image = categoryId + "_2", Label = subcategories["subcategory1"] };
				Subcategory1 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Yellow], Image = categoryId + "_1", Label = subcategories["subcategory0"] };
			}
			else if (subcategories.Count >= 4)
			{
				// With exactly four entries the first two colours are swapped relative to the
				// five-entry layout: Green for tile one and Yellow for tile two.
				Subcategory4 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Blue], Image = categoryId + "_4", Label = subcategories["subcategory3"] };
				Subcategory3 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Pink], Image = categoryId + "_3", Label = subcategories["subcategory2"] };
				Subcategory2 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Yellow], Image = categoryId + "_2", Label = subcategories["subcategory1"] };
				Subcategory1 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Green], Image = categoryId + "_1", Label = subcategories["subcategory0"] };
			}
			else if (subcategories.Count >= 3)
			{
				// Three entries: Yellow, Blue and Pink for tiles one to three.
				Subcategory3 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Pink], Image = categoryId + "_3", Label = subcategories["subcategory2"] };
				Subcategory2 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Blue], Image = categoryId + "_2", Label = subcategories["subcategory1"] };
				Subcategory1 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Yellow], Image = categoryId + "_1", Label = subcategories["subcategory0"] };
			}
			else if (subcategories.Count >= 2)
			{
				// Two entries: Blue for tile one and Pink for tile two.
				Subcategory2 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Pink], Image = categoryId + "_2", Label = subcategories["subcategory1"] };
				Subcategory1 = new Subcategory { BackgroundColour = ColourPalette.Colours[BackgroundColours.Blue], Image = categoryId + "_1", Label = subcategories["subcategory0"] };
			}
		}
	}
}
