/*
 * Persists app preferences as typed key/value pairs through the cross-platform settings plugin.
 * Each property pairs a constant key with a default value. The getter asks the plugin for the
 * stored value and falls back to the default when nothing is stored under that key. The setter
 * writes the value back. Nothing is cached in this class, so every read goes to the store, and a
 * write is seen by the next read from anywhere. ClearEverything wipes the store, after which every
 * getter returns its default again.
 */
using Plugin.Settings.Abstractions;
using Plugin.Settings;

namespace FirstBritishWords{

    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// The key strings are what stored data is filed under. Renaming one makes its saved value
        /// unreachable, so the default comes back instead. Keys must also stay distinct, or two
        /// properties would overwrite each other.
        /// </summary>
        private const string IdBackgroundColourOn = "IdBackgroundColourOn";
        private static readonly bool DefaultBackgroundColourOn = true;

        private const string IdLabelColour = "IdLabelColour";
        /// <summary>
        /// This has eight hex digits, so it carries an alpha pair ahead of the colour, unlike the
        /// six-digit text colour below. Colour strings are stored as given, with no format check.
        /// </summary>
        private static readonly string DefaultLabelColour = "#00FFFFFF";

        private const string IdLabelTextColour = "IdLabelTextColour";
        private static readonly string DefaultLabelTextColour = "#000000";

        private const string IdAnimationsOn = "IdAnimationsOn";
        private static readonly bool DefaultAnimationsOn = true;

        private const string IdSoundsOn = "IdSoundsOn";
		private static readonly bool DefaultSoundsOn = true;

		private const string IdSoundEffectsOn = "IdSoundEffectsOn";
        private static readonly bool DefaultSoundEffectsOn = true;

        private const string IdSpeechOn = "IdSpeechOn";
        private static readonly bool DefaultSpeechOn = true;

        private const string IdSillySoundsOn = "IdSillySoundsOn";
        private static readonly bool DefaultSillySoundsOn = true;

        private const string IdToolbarHeight = "IdToolbarHeight";
        /// <summary>
        /// Unlike the others, the three height defaults are public, so code outside this class can
        /// read them. The getters use them only when no value is stored.
        /// </summary>
        public static readonly int DefaultToolbarHeight = 60;
        
        private const string IdImageHeight = "IdImageHeight";
        public static readonly int DefaultImageHeight = 300;

        private const string IdLabelHeight = "IdLabelHeight";
        public static readonly int DefaultLabelHeight = 100;

		private const string IdShowPhotosOn = "IdShowPhotosOn";
		private static readonly bool DefaultShowPhotosOn = false;

        private const string IdMonochromeOn = "IdMonochromeOn";
		private static readonly bool DefaultMonochromeOn = false;

        private const string IdQuizModeOn = "IdQuizModeOn";
        private static readonly bool DefaultQuizModeOn = false;

		private const string IdDefaultVoiceOn = "IdDefaultVoiceOn";
		/// <summary>
		/// The name is the Default prefix joined to the setting name DefaultVoiceOn.
		/// </summary>
		private static readonly bool DefaultDefaultVoiceOn = true;

		private const string IdSlideshowDelay = "IdSlideshowDelay";
		private static readonly int DefaultSlideshowDelay = 2000;

		private const string IdSlideshowAutoplay = "IdSlideshowAutoplay";
		private static readonly bool DefaultSlideshowAutoplay = false;

		private const string IdShowToolbars = "IdShowToolbars";
		private static readonly bool DefaultShowToolbars = true;

		/// <summary>
		/// The store is fetched on every access rather than held in a field, so each property call
		/// goes through CrossSettings.Current.
		/// </summary>
		private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        /// <summary>
        /// This removes everything in the plugin's store, not only one setting, and afterwards each
        /// getter falls back to its default; for example, ToolbarHeight reads 60 again.
        /// MenuViewModel properties backed by Settings are not notified, so bound views keep
        /// showing old values until they read again.
        /// </summary>
        public static void ClearEverything(){
			AppSettings.Clear();
		}

        #region Setting Properties

        public static bool BackgroundColourOn
        {
            get
            {
                // When the key has never been written, GetValueOrDefault returns the default
                // without saving it. Changing a Default value therefore changes the result for
                // every user who never set that setting.
                return AppSettings.GetValueOrDefault(IdBackgroundColourOn, DefaultBackgroundColourOn);
            }
            set
            {
                AppSettings.AddOrUpdateValue(IdBackgroundColourOn, value);
            }
        }

		/// <summary>
		/// LabelColour, LabelTextColour, AnimationsOn, SoundEffectsOn, SpeechOn, SillySoundsOn and
		/// the slideshow and toolbar settings have no MenuViewModel wrapper. Changing them raises
		/// no property notification anywhere in this code.
		/// </summary>
		public static string LabelColour
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdLabelColour, DefaultLabelColour);
			}
			set
			{
                // Whatever string is assigned goes straight to the store; nothing here checks that
                // it is a valid colour.
                AppSettings.AddOrUpdateValue(IdLabelColour, value);
			}
		}

		public static string LabelTextColour
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdLabelTextColour, DefaultLabelTextColour);
			}
			set
			{
				AppSettings.AddOrUpdateValue(IdLabelTextColour, value);
			}
		}

		public static bool AnimationsOn
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdAnimationsOn, DefaultAnimationsOn);
			}
			set
			{
                AppSettings.AddOrUpdateValue(IdAnimationsOn, value);
			}
		}

		public static bool SoundsOn
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdSoundsOn, DefaultSoundsOn);
			}
			set
			{
                AppSettings.AddOrUpdateValue(IdSoundsOn, value);
			}
		}

		public static bool SoundEffectsOn
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdSoundEffectsOn, DefaultSoundEffectsOn);
			}
			set
			{
                AppSettings.AddOrUpdateValue(IdSoundEffectsOn, value);
			}
		}

		public static bool SpeechOn
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdSpeechOn, DefaultSpeechOn);
			}
			set
			{
                AppSettings.AddOrUpdateValue(IdSpeechOn, value);
			}
		}

		public static bool SillySoundsOn
        {
            get
            {
                return AppSettings.GetValueOrDefault(IdSillySoundsOn, DefaultSillySoundsOn);
            }
            set
            {
                AppSettings.AddOrUpdateValue(IdSillySoundsOn, value);
            }
        }

		/// <summary>
		/// Setters accept any int and store it unchanged, so the value read back is exactly the
		/// last one written, or 60 if none was.
		/// </summary>
		public static int ToolbarHeight
        {
            get
            {
				return AppSettings.GetValueOrDefault(IdToolbarHeight, DefaultToolbarHeight);
            }
            set
            {
                AppSettings.AddOrUpdateValue(IdToolbarHeight, value);
            }
        }

		public static int ImageHeight
        {
            get
            {
				return AppSettings.GetValueOrDefault(IdImageHeight, DefaultImageHeight);
            }
            set
            {
                AppSettings.AddOrUpdateValue(IdImageHeight, value);
            }
        }

		public static int LabelHeight
        {
            get
            {
				return AppSettings.GetValueOrDefault(IdLabelHeight, DefaultLabelHeight);
            }
            set
            {
                AppSettings.AddOrUpdateValue(IdLabelHeight, value);
            }
        }

		public static bool ShowPhotosOn
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdShowPhotosOn, DefaultShowPhotosOn);
			}
			set
			{
				AppSettings.AddOrUpdateValue(IdShowPhotosOn, value);
			}
		}

        public static bool MonochromeOn
        {
            get
            {
                return AppSettings.GetValueOrDefault(IdMonochromeOn, DefaultMonochromeOn);
            }
            set
            {
                AppSettings.AddOrUpdateValue(IdMonochromeOn, value);
            }
        }

        public static bool QuizModeOn
        {
            get
            {
                return AppSettings.GetValueOrDefault(IdQuizModeOn, DefaultQuizModeOn);
            }
            set
            {
                AppSettings.AddOrUpdateValue(IdQuizModeOn, value);
            }
        }

		public static bool DefaultVoiceOn
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdDefaultVoiceOn, DefaultDefaultVoiceOn);
			}
			set
			{
				AppSettings.AddOrUpdateValue(IdDefaultVoiceOn, value);
			}
		}

		/// <summary>
		/// No unit conversion happens here; the number is stored and returned as given, 2000 when
		/// nothing is stored.
		/// </summary>
		public static int SlideshowDelay
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdSlideshowDelay, DefaultSlideshowDelay);
			}
			set
			{
				AppSettings.AddOrUpdateValue(IdSlideshowDelay, value);
			}
		}

		public static bool SlideshowAutoplay
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdSlideshowAutoplay, DefaultSlideshowAutoplay);
			}
			set
			{
				AppSettings.AddOrUpdateValue(IdSlideshowAutoplay, value);
			}
		}

		public static bool ShowToolbars
		{
			get
			{
				return AppSettings.GetValueOrDefault(IdShowToolbars, DefaultShowToolbars);
			}
			set
			{
				AppSettings.AddOrUpdateValue(IdShowToolbars, value);
			}
		}



        #endregion
    }
}
