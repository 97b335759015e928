/*
 * Exposes colour and display settings for data binding, passing most values straight through to a
 * Settings store and raising PropertyChanged after each write so bound views refresh. ShowText
 * lives only in this instance, and ToolbarHeight is read-only. AvailableColours pairs each display
 * name with background and text colour hex strings.
 */
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace FirstBritishWords
{
    public class ColoursViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional skips raising when no handler is attached.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool BackgroundColourOn
        {
            get => Settings.BackgroundColourOn;
            set
            {
                // Settings is written before the event fires, so handlers that read the property
                // back get the new value from the store.
                Settings.BackgroundColourOn = value;
                OnPropertyChanged(nameof(BackgroundColourOn));
            }
        }

        public string LabelColour
        {
            get => Settings.LabelColour;
            set
            {
                Settings.LabelColour = value;
                OnPropertyChanged(nameof(LabelColour));
            }
        }

        public string LabelTextColour
        {
            get => Settings.LabelTextColour;
            set
            {
                Settings.LabelTextColour = value;
                OnPropertyChanged(nameof(LabelTextColour));
            }
        }

        /// <summary>
        /// This re-reads Settings on every access but never raises PropertyChanged, so bound views
        /// will not see later changes to the stored height.
        /// </summary>
        public int ToolbarHeight => Settings.ToolbarHeight;

        /// <summary>
        /// This is kept here rather than in Settings, so each new view model starts with text
        /// shown.
        /// </summary>
        private bool _showText = true;
        public bool ShowText
        {
            get => _showText;
            set
            {
                _showText = value;
                OnPropertyChanged(nameof(ShowText));
            }
        }

        /// <summary>
        /// The internal setters raise no notification, so a binding shows these labels only if it
        /// reads them after they are set.
        /// </summary>
        public string BackgroundColourOnLabel { get; internal set; }
        public string LabelColourLabel { get; internal set; }
        public string ChangeLabelColoursLabel { get; internal set; }

        /// <summary>
        /// Item1 is the background and Item2 the text colour; the eight-digit entries carry a
        /// leading zero alpha byte. A duplicate key would throw when the view model is constructed.
        /// </summary>
        public Dictionary<string, System.Tuple<string, string>> AvailableColours = new Dictionary<string, System.Tuple<string, string>>()
        {
            // transparent
            { "Black on transparent", new System.Tuple<string, string>("#00FFFFFF", "#000000")},

            // white
            { "Black on white", new System.Tuple<string, string>("#FFFFFF", "#000000")},
            
            // cream
            { "Black on cream", new System.Tuple<string, string>("#FAFAC8", "#000000")},

            // yellow
            { "Black on yellow", new System.Tuple<string, string>("#FFFF00", "#000000")},

            // transparent
            { "Blue on transparent", new System.Tuple<string, string>("#00FFFFFF", "#00007D")},

            // white
            { "Blue on white", new System.Tuple<string, string>("#FFFFFF", "#00007D")},

            // cream
            { "Blue on cream", new System.Tuple<string, string>("#FAFAC8", "#00007D")},

            // yellow
            { "Blue on yellow", new System.Tuple<string, string>("#FFFF00", "#00007D")},

            // black
            { "White on black", new System.Tuple<string, string>("#000000", "#FFFFFF")},

            // European Blue
            { "White on blue", new System.Tuple<string, string>("#00007D", "#FFFFFF")}

        };
    }
}
