/*
 * A word card whose getters work out what is shown from stored fields, fallbacks and the current
 * Settings, with the fallbacks ending at DefaultLabel.
 */
using System;
using Xamarin.Forms;

namespace FirstBritishWords
{
	public class Word : ICard
	{
		private string _image;
		private string _label;
		private string _defaultSoundFile;
		private string _alternateSoundFile;

        private Color _backgroundColour;

        public Word()
        {
		}

		private string _defaultImage;
		private string _soundLabel;
		
		/// <summary>
		/// Returns White when no colour was set (Color.Default) or when Settings.BackgroundColourOn
		/// is off; otherwise returns the stored colour.
		/// </summary>
		public Xamarin.Forms.Color CardBackgroundColour { get { if (this._backgroundColour == Color.Default) return Color.White; else return Settings.BackgroundColourOn ? this._backgroundColour : Color.White; } set => _backgroundColour = value; }

		public string CardLabel
		{
			get
			{
				if (string.IsNullOrEmpty(_label))
					return DefaultLabel;
				else
					return _label;
			}

			set
			{
				_label = value;
			}
		}

		/// <summary>
		/// Works out the file name at read time from the set image or DefaultImage. "prefix_" is
		/// replaced by "cartoon_" when photos are off and removed when they are on, and ".webp" is
		/// appended if there is no dot. For example, "prefix_dog" becomes "cartoon_dog.webp" or
		/// "dog.webp".
		/// </summary>
		public string CardImage
		{
			get
			{
				string newImage = "";
				string prefix = "";
				string extension = ".webp"; //because default

				//cartoon pictures use the cartoon prefix
				if (!Settings.ShowPhotosOn)
				{
					prefix = "cartoon_";
				}

				if (string.IsNullOrEmpty(_image))
					newImage = this.DefaultImage;
				else
					newImage = this._image;
                if (newImage.Contains("prefix_"))
                {
                    newImage = newImage.Replace("prefix_", prefix);
                }
                if (!newImage.Contains("."))
                    newImage += extension;
                return newImage;
			}
			set
			{
				_image = value;
			}
		}

        public string DefaultSound { get; set; }

		public string AlternateSound { get; set; }

		public Categories Category { get; set; }

		public Subcategories Subcategory { get; set; }

		public string DefaultImage { get => _defaultImage ?? this.DefaultLabel; set => _defaultImage = value; }

		public string AlternateImage { get; set; }

        /// <summary>
        /// true if the alternate label should be used for this card
        /// </summary>
        public bool ShowAlternateLabel { get; set; }

        /// <summary>
        /// Falls back to DefaultLabel with underscores turned into spaces, so "ice_cream" reads
        /// "ice cream".
        /// </summary>
        public string SoundLabel { get => _soundLabel ?? this.DefaultLabel.Replace('_', ' '); set => _soundLabel = value; }

        public string DefaultLabel { get; set; }

		public string AlternateLabel { get; set; }
	}
}
