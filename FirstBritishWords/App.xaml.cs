/*
 * Starts the app with a navigation stack whose root is the menu page, handing that page every
 * feature flag and voice from the constructor.
 */
using Xamarin.Forms;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace FirstBritishWords
{
    public partial class App : Application
    {
        public App(bool showHomemadeAdvert, bool showInterstitial = false, bool showText = true, bool showStoreButton = true, bool showPhotoSwap = true, Voice defaultVoice = null, Voice otherVoice = null)
        {
            InitializeComponent();

            // NavigationPage lets the menu push further pages. The flags and voices pass through
            // unchanged.
            MainPage = new NavigationPage(new MenuPage(showHomemadeAdvert, showInterstitial, showText, showStoreButton, showPhotoSwap, defaultVoice, otherVoice));
        }

        protected override async void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
