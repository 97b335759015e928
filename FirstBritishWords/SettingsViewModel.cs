/*
 * Holds display settings for data binding: setting ShowText raises PropertyChanged, while
 * LabelHeight and ToolbarHeight read the static Settings values and never notify.
 */
using System.ComponentModel;

namespace FirstBritishWords
{
    public class SettingsViewModel : INotifyPropertyChanged
    {
        private bool _showText = true;
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public int LabelHeight { get { return Settings.LabelHeight; } }
        public int ToolbarHeight { get { return Settings.ToolbarHeight; } }
        public bool ShowText
        {
            get { return _showText; }
            set
            {
                _showText = value;
                // Raises the event even when the value is unchanged; the explicit name takes
                // precedence over CallerMemberName.
                OnPropertyChanged("ShowText");
            }
        }
        /// <summary>
        /// Region and ColoursLabel are set only within the assembly and raise no notification.
        /// </summary>
        public RegionEnum Region { get; internal set; }
        public string ColoursLabel { get; internal set; }
    }
}
