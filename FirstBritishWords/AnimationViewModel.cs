/*
 * Exposes the animation and slideshow preferences for data binding. Each settable property writes
 * straight through to the shared Settings store and then raises PropertyChanged, and preference
 * reads come from Settings. The view model keeps no copy of its own except the cached delay label
 * text.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace FirstBritishWords
{
    public class AnimationViewModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Cached label text. It stays null until it is first read or until SlideshowDelay is set,
        /// and it is then built from the current delay.
        /// </summary>
        private string _slideshowDelayLabel;

        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        public bool AnimationsOn
        {
            get => Settings.AnimationsOn;
            set
            {
                Settings.AnimationsOn = value;
                OnPropertyChanged(nameof(AnimationsOn));
            }
        }

        public bool SlideshowAutoplay
        {
            get => Settings.SlideshowAutoplay;
            set
            {
                Settings.SlideshowAutoplay = value;
                OnPropertyChanged(nameof(SlideshowAutoplay));
            }
        }

        public int ToolbarHeight
        {
            get => Settings.ToolbarHeight;
        }

        /// <summary>
        /// The bounds are 10000 and 2000 ms, that is 10 to 2 seconds. The setter below does not
        /// clamp values to them.
        /// </summary>
        public int MaximumSlideshowDelay
        {
            get => 10000;
        }

        public int MinimumSlideshowDelay
        {
            get => 2000;
        }

        public int SlideshowDelay
        {
            get => Settings.SlideshowDelay;
            set
            {
                Settings.SlideshowDelay = value;
                var time = TimeSpan.FromMilliseconds(SlideshowDelay);
                // Tenths come from truncating the milliseconds: 2500 ms gives Seconds 2 and
                // Milliseconds 500, so the label shows "2.5", and 2750 also shows "2.7". Setting
                // the label raises its own change before SlideshowDelay's change is raised.
                SlideshowDelayLabel = $"Slideshow Delay {time.Seconds}.{time.Milliseconds / 100} seconds";
                OnPropertyChanged(nameof(SlideshowDelay));
            }
        }

        public string SlideshowDelayLabel {
            get
            {
                if (string.IsNullOrEmpty(_slideshowDelayLabel))
                {
                    var time = TimeSpan.FromMilliseconds(SlideshowDelay);
                    _slideshowDelayLabel = $"Slideshow Delay {time.Seconds}.{time.Milliseconds / 100} seconds";
                }

                return _slideshowDelayLabel;
            }
            set
            {
                _slideshowDelayLabel = value;
                OnPropertyChanged(nameof(SlideshowDelayLabel));
            }
        }
    }
}
