/*
 * Bindable view model for layout sizes and visibility flags. Toolbar height, label height and
 * toolbar visibility are read from and written to Settings, so they persist, while ShowText lives
 * only in this instance. Size bounds come from the main page's current width or height. Each
 * setter raises PropertyChanged under its own property name.
 */
using FFImageLoading;
using Plugin.SimpleAudioPlayer;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace FirstBritishWords
{
    public class LayoutViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public int ToolbarHeight
        {
            get { return Settings.ToolbarHeight; }
            set
            {
                // Stores the value before notifying, so bound views that read it back get the
                // stored value.
                Settings.ToolbarHeight = value;
                OnPropertyChanged();
            }
        }
        public int MaximumToolbarHeight
        {
            // Recomputed on every read, and needs MainPage to be set; width 400 gives a maximum of
            // 80 and a minimum of 57.
            get { return (int)Application.Current.MainPage.Width / 5; }
        }
        public int MinimumToolbarHeight
        {
            get { return (int)Application.Current.MainPage.Width / 7; }
        }
        public int LabelHeight
        {
            get { return Settings.LabelHeight; }
            set
            {
                Settings.LabelHeight = value;
                OnPropertyChanged();
            }
        }
        public int MaximumLabelHeight
        {
            // Height 900 gives a maximum of 300 and a minimum of 180.
            get { return (int)Application.Current.MainPage.Height / 3; }
        }
        public int MinimumLabelHeight
        {
            get { return (int)Application.Current.MainPage.Height / 5; }
        }

        public bool ShowToolbars
        {
            get { return Settings.ShowToolbars; }
            set
            {
                Settings.ShowToolbars = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Not persisted, so it starts as true for each new instance.
        /// </summary>
        bool _showText = true;
        public bool ShowText
        {
            get { return _showText; }
            set
            {
                _showText = value;
                OnPropertyChanged();
            }
        }
    }
}
