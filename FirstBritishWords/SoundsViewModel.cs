/*
 * Binds the sound switches and toolbar height to Settings: getters read the static store each
 * time, and setters write it first, then raise PropertyChanged so bound views refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FirstBritishWords
{
    public class SoundsViewModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        public bool SoundEffectsOn
        {
            get => Settings.SoundEffectsOn;
            set
            {
                Settings.SoundEffectsOn = value;
                OnPropertyChanged(nameof(SoundEffectsOn));
            }
        }

        public bool SpeechOn
        {
            get => Settings.SpeechOn;
            set
            {
                Settings.SpeechOn = value;
                OnPropertyChanged(nameof(SpeechOn));
            }
        }

        public bool SillySoundsOn
        {
            get => Settings.SillySoundsOn;
            set
            {
                Settings.SillySoundsOn = value;
                OnPropertyChanged(nameof(SillySoundsOn));
            }
        }

        /// <summary>
        /// Read-only and never announced, so a binding picks up Settings.ToolbarHeight when it is
        /// applied, not when the setting later changes.
        /// </summary>
        public int ToolbarHeight
        {
            get => Settings.ToolbarHeight;
        }
    }
}
