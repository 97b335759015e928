/*
 * Exposes menu display state to data-bound views, raising PropertyChanged from every property
 * setter. Five visibility flags live in private fields and last only as long as the instance. The
 * other flags and heights read and write straight through to the static Settings store, so their
 * values persist and are shared with any other code using Settings. Region is set only from inside
 * the assembly and raises no notification.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FirstBritishWords{
	public class MenuViewModel : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;                               //MVVM stuff


		/// <summary>
		/// Every caller here passes the property name as a literal, so the CallerMemberName default
		/// is never used. A misspelt literal would announce a property that doesn't exist, and the
		/// bound view would not refresh.
		/// </summary>
		private void OnPropertyChanged([CallerMemberName] string propertyName = null)           //notifies bindings in the xaml file that a property changed
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private bool _showText = true;
        /// <summary>
        /// Setters in this class raise the notification even when the new value equals the old one,
        /// so bound views refresh on every assignment.
        /// </summary>
        public bool ShowText
        {
            get { return _showText; }
            set
            {
                _showText = value;
                OnPropertyChanged("ShowText");
            }
        }

		private bool _showStoreButton = true;
		public bool ShowStoreButton
		{
			get { return _showStoreButton; }
			set
			{
				_showStoreButton = value;
				OnPropertyChanged("ShowStoreButton");
			}
		}

		private bool _showMuteButton = false;
        public bool ShowMuteButton
        {
            get { return _showMuteButton; }
            set
            {
                _showMuteButton = value;
                OnPropertyChanged("ShowMuteButton");
            }
        }

		private bool _showVoiceSwap = true;
        public bool ShowVoiceSwap
        {
            get { return _showVoiceSwap; }
            set
            {
                _showVoiceSwap = value;
                OnPropertyChanged("ShowVoiceSwap");
            }
        }

		private bool _showPhotoSwap = true;
        public bool ShowPhotoSwap
        {
            get { return _showPhotoSwap; }
            set
            {
                _showPhotoSwap = value;
                OnPropertyChanged("ShowPhotoSwap");
            }
        }

        public bool ShowPhotosOn
        {
			// There is no backing field, so the getter reads the stored setting each time. A
			// change made through Settings directly is returned here, but bound views are not told
			// until this setter runs.
			get { return Settings.ShowPhotosOn; }
            set
            {
                Settings.ShowPhotosOn = value;
                OnPropertyChanged("ShowPhotosOn");
            }
        }

		public bool SoundsOn
        {
			get { return Settings.SoundsOn; }
            set
            {
                Settings.SoundsOn = value;
                // This raises the event directly instead of through OnPropertyChanged, with the
                // same result: one notification naming SoundsOn.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoundsOn"));
			}
        }

		public bool DefaultVoiceOn
        {
			get { return Settings.DefaultVoiceOn; }
			set
            {
                Settings.DefaultVoiceOn = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultVoiceOn"));
			}
		}

        public bool QuizModeOn
        {
			get { return Settings.QuizModeOn; }
			set
			{
				Settings.QuizModeOn = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("QuizModeOn"));
			}
        }

		/// <summary>
		/// Heights are passed to Settings without range checks, so any int assigned, zero or
		/// negative included, is stored and read back.
		/// </summary>
		public int ToolbarHeight
		{
			get { return Settings.ToolbarHeight; }
			set
			{
				Settings.ToolbarHeight = value;
				OnPropertyChanged("ToolbarHeight");
			}
		}

		public int ImageHeight
		{
			get { return Settings.ImageHeight; }
			set
			{
				Settings.ImageHeight = value;
				OnPropertyChanged("ImageHeight");
			}
		}

		public int LabelHeight
		{
			get { return Settings.LabelHeight; }
			set
			{
				Settings.LabelHeight = value;
				OnPropertyChanged("LabelHeight");
			}
		}

		public bool BackgroundColourOn
        {
			get { return Settings.BackgroundColourOn; }
			set
			{
				Settings.BackgroundColourOn = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundColourOn"));
			}
		}
		public bool MonochromeOn
        {
			get { return Settings.MonochromeOn; }
			set
			{
				Settings.MonochromeOn = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MonochromeOn"));
			}
		}

		/// <summary>
		/// Unlike the other properties, assigning Region raises no PropertyChanged, so bindings
		/// that read it once won't see later changes.
		/// </summary>
		public RegionEnum Region { get; internal set; }
	}
}
