/*
 * Represents one word card whose bindable getters combine stored values with global Settings.
 * Empty label, image or sound fields fall back to their Default counterparts. The background
 * colour and the image name are recomputed on each read from the current display settings. Setters
 * store the raw value and raise PropertyChanged for the view.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace FirstBritishWords
{
    public class Card : ICard, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        private string _image;
        private bool _showAlternateLabel;
        private string _label;
        private Color _backgroundColour;
        private string _soundFile;

        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Marks the card whose image skips all setting-based naming in CardImage.
        /// </summary>
        public bool IsLast { get; set; }

        public Color CardBackgroundColour
        {
            get
            {
                // Color.Default marks an unset colour, which is shown as white. A set colour
                // appears only while BackgroundColourOn is true.
                if (_backgroundColour == Color.Default)
                    return Color.White;
                else
                    return Settings.BackgroundColourOn ? _backgroundColour : Color.White;
            }
            set
            {
                _backgroundColour = value;
                OnPropertyChanged(nameof(CardBackgroundColour));
            }
        }

        public string CardLabel
        {
            get
            {
                // A null or empty label falls back to DefaultLabel, which may itself be null.
                if (string.IsNullOrEmpty(_label))
                    return DefaultLabel;
                else
                    return _label;
            }
            set
            {
                _label = value;
                OnPropertyChanged(nameof(CardLabel));
            }
        }

        public string CardImage
        {
            get
            {
                // The last card returns DefaultImage as it is, skipping the prefix, suffix and
                // mono steps.
                if (IsLast) return DefaultImage;

                var imagePrefix = "";

                var imageSuffix = ".webp";

                if (!Settings.ShowPhotosOn)
                {
                    imagePrefix = "cartoon_";
                }

                string image;
                if (string.IsNullOrEmpty(_image))
                    image = DefaultImage;
                else
                    image = _image;

                // For example, a stored "prefix_cat" with photos off becomes "cartoon_cat", then
                // "cartoon_cat.webp", and with monochrome on "mono_cartoon_cat.webp". With photos
                // on it becomes "cat.webp".
                if (image.Contains("prefix_")) image = image.Replace("prefix_", imagePrefix);
                // Any dot counts as an extension, so a name that already ends in .png is left
                // unchanged.
                if (!image.Contains(".")) image += imageSuffix;

                if (Settings.MonochromeOn)
                {
                    image = "mono_" + image;
                }

                return image;
            }

            set
            {
                _image = value;
                OnPropertyChanged(nameof(CardImage));
            }
        }

        public string CardSound
        {
            get
            {
                // Uses the same fallback rule as CardLabel, falling back to DefaultSound.
                if (string.IsNullOrEmpty(_soundFile))
                    return DefaultSound;
                else
                    return _soundFile;
            }
            set
            {
                _soundFile = value;
                OnPropertyChanged(nameof(CardSound));
            }
        }

        public string DefaultSound { get; set; }

        public string AlternateSound { get; set; }

        public Categories Category { get; set; }

        public Subcategories Subcategory { get; set; }

        public string DefaultImage { get; set; }

        public string AlternateImage { get; set; }

        public bool ShowAlternateLabel
        {
            get => _showAlternateLabel; set
            {
                _showAlternateLabel = value;
                OnPropertyChanged(nameof(ShowAlternateLabel));
            }
        }

        /// <summary>
        /// Only code in this assembly can set SoundLabel.
        /// </summary>
        public string SoundLabel { get; internal set; }

        public string DefaultLabel { get; set; }

        public string AlternateLabel { get; set; }
    }
}
