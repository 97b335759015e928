/*
 * Shows a swipeable deck of word cards in a PanCardView carousel and gives each card sound,
 * animation and quiz behaviour. The constructor builds a CardsViewModel, binds the page to it,
 * lays out the two toolbars for the current orientation, syncs the toggle buttons and voices the
 * first card. Spoken words and sound effects come from embedded resources through
 * GetStreamFromFile; a missing word recording falls back to text-to-speech and a missing effect
 * falls back to a random cartoon sound. Changes to the carousel index update the arrows and end
 * the slideshow on the last card. Leaving the page clears the image memory cache and forces a
 * garbage collection.
 */
using FFImageLoading;
using FFImageLoading.Cache;
using PanCardView;
using PanCardView.EventArgs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.SimpleAudioPlayer;

namespace FirstBritishWords
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardsViewPage : ContentPage
    {
        /// <summary>
        /// All page state that the bindings and handlers read lives here. It is assigned once, in
        /// the constructor, after InitializeComponent has run, which is why ResetArrowVisibility
        /// returns early while it is still null.
        /// </summary>
        private CardsViewModel ViewModel { get; set; }

        // can pass a category and subcategory
        public CardsViewPage(IEnumerable<Word> words, string category = null, string subcategory = null, bool showText = true, RegionEnum region = RegionEnum.UK, Voice currentVoice = null)
        {
            // Must come first, because every named element used below (myCarousel, OuterStack, the
            // toolbar buttons) is only set after this call.
            InitializeComponent();
            Console.WriteLine($"Total Memory: { Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false))} at CardsViewPage.InitializeComponent");
            ViewModel = new CardsViewModel(words, category, subcategory);

            // if we want to see the words
            ViewModel.ShowText = showText;
            // ShowText and HideText are always set as exact opposites, so any change to one must
            // also change the other.
            ViewModel.HideText = !showText;
            // regionalize cards
            ViewModel.Region = region;
            // Voice decides which embedded recordings SayWord looks for. Region is only stored on
            // the view model here.
            ViewModel.Voice = currentVoice;

            // The binding context is set after every view model field, so the first binding pass
            // already sees the final values.
            this.BindingContext = ViewModel;

            // Subscribing to SizeChanged makes SetupLayout run again on every rotation or resize.
            this.SizeChanged += CardsViewSizeChanged;

            // The carousel has not been measured yet at this point, so the MaxImageHeight computed
            // here is replaced when SizeChanged fires.
            SetupLayout();

            // set buttons states
            SetQuizState();
            // The slideshow and mute toggles are synced from the view model so the buttons match
            // the stored settings when the page opens.
            SetSlideshowState();
            SetMuteState();

            Console.WriteLine($"Total Memory: { Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false))} at CardsViewPage.SetupLayoutDefaults");

            // say the first word
            if (ViewModel.Cards.Any())
            {
                // Uses the same rule as MyCarousel_ItemAppearing: outside quiz mode the word is
                // spoken, and in quiz mode only a sound effect is played, and only when text is
                // hidden.
                var word = ViewModel.Cards[0];
                if (!ViewModel.QuizModeOn)
                {
                    SayWord(word);
                }
                else
                {
                    // In quiz mode with text showing, nothing plays, because speaking the word
                    // would reveal what the quiz cover hides.
                    if (!ViewModel.ShowText)
                    {
                        // play sound effect for first picture
                        PlaySoundEffect(word);
                    }
                }
            }
        }
        /// <summary>
        /// This method only switches the slideshow on. With autoplay off, the button and the
        /// carousel duration keep their defaults. The duration is set here directly as well as in
        /// OnPlayButtonToggled.
        /// </summary>
        private void SetSlideshowState()
        {
            if (ViewModel.SlideshowAutoplay)
            {
                PlayButton.IsToggled = true;
                myCarousel.SlideShowDuration = ViewModel.SlideshowDelay;
            }
        }
        private void SetQuizState()
        {
            // The quiz button always mirrors the view model flag.
            QuizButton.IsToggled = ViewModel.QuizModeOn;
        }

        // defaults to portrait mode
        private void SetBottomToolBarStackDefaults()
        {
            // Portrait layout lays the bottom toolbar out as a row of height ToolbarHeight. With
            // PositionProportional, X and Y are fractions of the leftover space while the sizes
            // stay absolute. So 0, 0.5 and 1 put the left arrow, home and right arrow at the left
            // edge, the centre and the right edge. For example, with a width of 400 and a toolbar
            // height of 50, home sits at x = (400 - 50) * 0.5 = 175.
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(0, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));
            AbsoluteLayout.SetLayoutFlags(LeftArrowControl, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(LeftArrowControl, new Rectangle(0, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            AbsoluteLayout.SetLayoutFlags(RightArrowControl, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(RightArrowControl, new Rectangle(1, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        // defaults to portrait mode
        private void SetToolBarStackDefaults()
        {
            // The top toolbar uses the same row scheme: play on the left, a centre button and mute
            // on the right.
            AbsoluteLayout.SetLayoutFlags(ToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(ToolbarStack, new Rectangle(0, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(PlayButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(PlayButton, new Rectangle(0, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

            // The centre slot depends on ShowText. The quiz toggle appears only when words are
            // shown; otherwise the info button, which speaks SoundLabel, takes its place.
            if (ViewModel.ShowText)
            {
                AbsoluteLayout.SetLayoutFlags(QuizButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(QuizButton, new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }
            else
            {
                AbsoluteLayout.SetLayoutFlags(InfoButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(InfoButton, new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }

            AbsoluteLayout.SetLayoutFlags(MuteButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(MuteButton, new Rectangle(1, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        // landscape mode
        private void SetBottomToolBarStackLandscape()
        {
            // In landscape the bottom toolbar becomes a column of width ToolbarHeight pinned to
            // the right edge (x = 1). Its buttons move along Y instead: 0 is the top, 0.5 the
            // middle and 1 the bottom.
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(1, 0, ViewModel.ToolbarHeight, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(LeftArrowControl, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(LeftArrowControl, new Rectangle(1, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(1, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            AbsoluteLayout.SetLayoutFlags(RightArrowControl, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(RightArrowControl, new Rectangle(1, 1, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        // landscape mode
        private void SetToolBarStackLandscape()
        {
            // The top toolbar becomes a column pinned to the left edge (x = 0). Play, the centre
            // button and mute run top, middle and bottom.
            AbsoluteLayout.SetLayoutFlags(ToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(ToolbarStack, new Rectangle(0, 0, ViewModel.ToolbarHeight, AbsoluteLayout.AutoSize));

            AbsoluteLayout.SetLayoutFlags(PlayButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(PlayButton, new Rectangle(0, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

            if (ViewModel.ShowText)
            {
                AbsoluteLayout.SetLayoutFlags(QuizButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(QuizButton, new Rectangle(0, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }
            else
            {
                AbsoluteLayout.SetLayoutFlags(InfoButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(InfoButton, new Rectangle(0, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }

            AbsoluteLayout.SetLayoutFlags(MuteButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(MuteButton, new Rectangle(0, 1, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }
        private void QuizButton_Clicked(object sender, EventArgs e)
        {
            // Flips the view model flag. The toast text is chosen from Settings.QuizModeOn, read
            // after the flip.
            ViewModel.QuizModeOn = !ViewModel.QuizModeOn;

            // IMessage can be unregistered on a platform; then Get returns null and no toast is
            // shown.
            var toast = DependencyService.Get<IMessage>();

            if (toast != null)
            {
                if (Settings.QuizModeOn)
                    toast?.ShortAlert("Quiz Mode On");
                else
                    toast?.ShortAlert("Quiz Mode Off");
            }
        }

        private void InfoButton_Clicked(object sender, EventArgs e)
        {
            // Does nothing when sounds are muted or the selected card has no SoundLabel. The
            // speech call is not awaited, so the handler returns at once.
            if (ViewModel.SoundsOn)
            {
                var word = ViewModel.Cards[myCarousel.SelectedIndex];

                if (string.IsNullOrEmpty(word.SoundLabel))
                {
                    return;
                }
                // Speak queued request
                TextToSpeech.SpeakAsync(word.SoundLabel).ConfigureAwait(false);
            }
        }

        private void CardsViewSizeChanged(object sender, EventArgs e)
        {
            SetupLayout();
        }

        /// <summary>
        /// Orientation is taken from the physical display, not from the page size. Equal height and
        /// width counts as landscape. OuterStack is set horizontal in landscape so the toolbar
        /// columns sit beside the carousel, and vertical in portrait so the toolbar rows sit above
        /// and below it. Its orientation is only assigned when it differs from the target.
        /// </summary>
        private void SetupLayout()
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var isPortrait = mainDisplayInfo.Height > mainDisplayInfo.Width;

            // in portrait, stack layout should stack toolbarstack vertically
            // in landscape, stack layout should stack toolbarstack horizontally
            if (!isPortrait)
            {
                // set layout for landscape
                if (OuterStack.Orientation == StackOrientation.Vertical)
                {
                    OuterStack.Orientation = StackOrientation.Horizontal;
                }

                SetToolBarStackLandscape();
                SetBottomToolBarStackLandscape();
            }
            else
            {
                // set layout for portrait
                if (OuterStack.Orientation == StackOrientation.Horizontal)
                {
                    OuterStack.Orientation = StackOrientation.Vertical;
                }

                SetToolBarStackDefaults();
                SetBottomToolBarStackDefaults();
            }

            // The image gets the carousel height minus the label height and a 30-unit margin. For
            // example, 600 - 100 - 30 = 470.
            ViewModel.MaxImageHeight = myCarousel.Height - ViewModel.LabelHeight - 30;
        }
        /// <summary>
        /// Cleanup before leaving the page. It drops the source of the current card's "CardImage",
        /// empties FFImageLoading's memory cache and forces a full blocking collection. It also
        /// releases the KeepScreenOn flag that the slideshow toggle sets.
        /// </summary>
        private async Task GoBack()
        {
            // hard reset image container
            var currentView = myCarousel.CurrentView;
            var cardImage = currentView.FindByName<FFImageLoading.Svg.Forms.SvgCachedImage>("CardImage");
            if (cardImage != null)
                cardImage.Source = null;

            // clear cached images
            await ImageService.Instance.InvalidateCacheAsync(CacheType.Memory);

            // run garbage collection
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);

            DeviceDisplay.KeepScreenOn = false;
        }
        private async void HomeButton_Clicked(object sender, EventArgs e)
        {
            // The cleanup is awaited before the page is popped, so it runs while the carousel's
            // current view still exists.
            await GoBack();

            await Navigation.PopAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            // GoBack is started without waiting, so the base back handling runs while the cache is
            // still being cleared.
            GoBack().ConfigureAwait(false);

            return base.OnBackButtonPressed();
        }

        private void OnPlayButtonToggled(object sender, ToggledEventArgs args)
        {
            bool toggled = args.Value;
            var toast = DependencyService.Get<IMessage>();

            // The screen is kept awake exactly while the slideshow runs. A SlideShowDuration of 0
            // stops auto-advance, and the view model delay restarts it.
            DeviceDisplay.KeepScreenOn = toggled;
            if (toggled)
            {
                if (toast != null) toast?.ShortAlert("Slideshow On");
                myCarousel.SlideShowDuration = ViewModel.SlideshowDelay;
            }
            else
            {
                if (toast != null) toast?.ShortAlert("Slideshow Off");
                myCarousel.SlideShowDuration = 0;
            }
        }

        // runs when main image is tapped
        private async void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            //  run a check here to see whether tapped image is a control image instead of a card and take the right action if true
            var word = ViewModel.Cards[myCarousel.SelectedIndex];

            // Handles taps on the main card image. A card flagged IsLast acts as a control that
            // leaves the page, using the same cleanup-then-pop order as the home button.
            if (word != null)
            {
                if (word.IsLast)
                {
                    await GoBack();

                    await Navigation.PopAsync();
                }
                else
                {
                    // A card with an alternate image flips between its two states. The flag is
                    // toggled first because SwapSound, SwapImage and SwapLabel all read it. The
                    // new sound plays as the rotation starts, and the picture and label are
                    // swapped only after the one-second flip finishes.
                    if (!string.IsNullOrEmpty(word.AlternateImage))
                    {
                        word.ShowAlternateLabel = !word.ShowAlternateLabel;

                        SwapSound(word);

                        PlaySoundEffect(word);

                        await Device.InvokeOnMainThreadAsync(() => AnimateAlternateImage(sender));

                        SwapImage(word);

                        SwapLabel(word);

                        // say the word
                        if (!ViewModel.QuizModeOn)
                        {
                            SayWord(word);
                        }
                        else
                        {
                            // check if label is visible on CurrentView; if so say word
                            // don't just say word because we don't want to give it away
                            var currentView = myCarousel.CurrentView;

                            var cardLabelContainer = currentView.FindByName<AbsoluteLayout>("CardLabelContainer");
                            var quizLabel = cardLabelContainer?.FindByName<FFImageLoading.Svg.Forms.SvgCachedImage>("QuizLabel");

                            // In quiz mode the word is spoken only when the quiz cover exists and
                            // has already been tapped away. If the cover is not found, nothing is
                            // said.
                            if (quizLabel != null && !quizLabel.IsVisible) SayWord(word);
                        }
                    }
                    else
                    {
                        // A card without an alternate image just plays its effect and a random
                        // animation, staying on the same picture.
                        PlaySoundEffect(word);

                        // add bling here for staying on image
                        await Device.InvokeOnMainThreadAsync(() => AnimateImage(sender));
                    }
                }
            }
        }

        private static async Task AnimateAlternateImage(object sender)
        {
            // The sender must be an SvgCachedImage, or the cast throws. After rotating to 180° the
            // image snaps back to 0, so every flip starts from the same angle.
            var image = (FFImageLoading.Svg.Forms.SvgCachedImage)sender;
            if (image != null)
            {
                await image?.RotateYTo(180, 1000); // need to run in main UI thread
                image.RotationY = 0;
            }
        }

        private void SwapSound(Card word)
        {
            // Picks the sound matching the current ShowAlternateLabel state. The flag must already
            // be toggled when this is called.
            if (word.ShowAlternateLabel)
                word.CardSound = word.AlternateSound;
            else
                word.CardSound = word.DefaultSound;
        }

        // toggle label on image tap
        private void SwapLabel(Card word)
        {
            // Same rule as SwapSound, applied to the label text that SayWord and PlaySoundEffect
            // read.
            if (word.ShowAlternateLabel)
                word.CardLabel = word.AlternateLabel;
            else
                word.CardLabel = word.DefaultLabel;
        }

        // toggle image on image tap
        private static void SwapImage(Card word)
        {
            // Same rule again for the displayed image. The tap handler calls it after the flip
            // animation has finished.
            if (word.ShowAlternateLabel)
                word.CardImage = word.AlternateImage;
            else
                word.CardImage = word.DefaultImage;
        }

        // random animation on image tap
        private async Task AnimateImage(object sender)
        {
            // Runs only with animations on. Here the sender is a CachedImage rather than an
            // SvgCachedImage. random.Next(5) returns 0 to 4, and 4 falls to the reverse rotation
            // in the default branch. Each effect lasts one second, and the property is then reset
            // so the next tap starts from normal. For example, case 1 grows the image to twice its
            // size and snaps it back to 1.
            if (ViewModel.AnimationsOn)
            {
                var item = (FFImageLoading.Forms.CachedImage)sender;
                if (item != null)
                {
                    var random = new Random();
                    var randomAnimationIndex = random.Next(5);
                    switch (randomAnimationIndex)
                    {
                        case 0:
                            await item?.RotateTo(360, 1000); // need to run in main UI thread
                            item.Rotation = 0;
                            break;
                        case 1:
                            await item?.ScaleTo(2, 1000); // need to run in main UI thread
                            item.Scale = 1;
                            break;
                        case 2:
                            await item?.FadeTo(0, 1000); // need to run in main UI thread
                            item.Opacity = 100;
                            break;
                        case 3:
                            await item?.ScaleTo(0.5, 1000); // need to run in main UI thread
                            item.Scale = 1;
                            break;
                        default:
                            await item?.RotateTo(-360, 1000); // need to run in main UI thread
                            item.Rotation = 0;
                            break;

                    }
                }
            }
        }

        // play sound effect on image tap
        private void PlaySoundEffect(Card word)
        {
            // Plays only when both the master sound and sound effects are on. The effect name is
            // CardSound; when that is empty, the label for the current side is used. For example,
            // "dog" loads the resource "Sounds.dog.mp3" from the assembly named "Sounds".
            if (ViewModel.SoundsOn && ViewModel.SoundEffectsOn)
            {
                var sound = word.CardSound;

                if (string.IsNullOrEmpty(sound))
                {
                    if (word.ShowAlternateLabel)
                        sound = word.AlternateLabel;
                    else
                        sound = word.DefaultLabel;
                }

                // CrossSimpleAudioPlayer.Current is the plugin's shared player, so Load replaces
                // whatever this page was playing before.
                var player = CrossSimpleAudioPlayer.Current;
                // Returns null when no embedded resource has that name, which selects the fallback
                // branch below.
                Stream audioStream = GetStreamFromFile("Sounds", $"Sounds.{sound}.mp3");

                // stream audio if exists
                if (audioStream != null)
                {
                    player.Load(audioStream);
                    player.Play();
                }
                else
                {
                    // play a random silly sound if not null
                    if (ViewModel.SillySoundsOn)
                    {
                        var random = new Random();
                        // Next(5) picks one of five cartoon sounds, with index 4 going to the
                        // default branch. If that resource is also missing, nothing plays.
                        var randomSillySoundIndex = random.Next(5);
                        string sillySound;
                        switch (randomSillySoundIndex)
                        {
                            case 0:
                                sillySound = "cartoon_blink";
                                break;
                            case 1:
                                sillySound = "cartoon_bounce";
                                break;
                            case 2:
                                sillySound = "cartoon_pop";
                                break;
                            case 3:
                                sillySound = "cartoon_spring";
                                break;
                            default:
                                sillySound = "cartoon_swipe";
                                break;
                        }

                        audioStream = GetStreamFromFile("Sounds", $"Sounds.{sillySound}.mp3");

                        // stream audio if exists
                        if (audioStream != null)
                        {
                            player.Load(audioStream);
                            player.Play();
                        }
                    }
                }
            }
        }

        // sets the index of the carousel
        private void LastPageButton_Clicked(object sender, EventArgs e)
        {
            // Steps back one card and stops at index 0.
            if (myCarousel.SelectedIndex > 0)
            {
                myCarousel.SelectedIndex--;
            }
        }

        private void NextPageButton_Clicked(object sender, EventArgs e)
        {
            // The last index is the item count minus one. For example, 10 items give 9. An empty
            // source gives -1, so the index never advances.
            var maxIndex = 0;

            var items = myCarousel.ItemsSource.OfType<object>();
            if (items != null)
                maxIndex = items.Count() - 1;


            if (myCarousel.SelectedIndex < maxIndex)
            {
                myCarousel.SelectedIndex++;
            }
        }

        // arrows only shows if card isnt the first or last card
        private void ResetArrowVisibility()
        {
            // Index 0 is checked first, so a single-card deck (maxIndex 0) hides both arrows. The
            // right arrow shows at index 0 only when there is more than one card. At the last
            // index only the left arrow shows; anywhere else both show.
            if (ViewModel == null) return;
            var maxIndex = 0;
            var items = myCarousel.ItemsSource.OfType<object>();

            if (items != null)
                maxIndex = items.Count() - 1;

            if (myCarousel.SelectedIndex == 0)
            {
                ViewModel.ShowLeftArrow = false;
                ViewModel.ShowRightArrow = maxIndex > 0;
            }
            else if (myCarousel.SelectedIndex == maxIndex)
            {
                ViewModel.ShowRightArrow = false;
                ViewModel.ShowLeftArrow = true;
            }
            else
            {
                ViewModel.ShowLeftArrow = true;
                ViewModel.ShowRightArrow = true;
            }
        }

        // say the word aloud
        private void SayWord(Card word)
        {
            // play sound if on
            if (ViewModel.SoundsOn && ViewModel.SpeechOn)
            {
                // Needs both master sound and speech on. With text shown, it looks for a recording
                // named "{Assembly}.{Folder}.{CardLabel}.{Extension}" from the current voice. For
                // example, assembly "A", folder "F", label "cat" and extension "mp3" give
                // "A.F.cat.mp3". If none exists, it speaks CardLabel through text-to-speech
                // without waiting. With text hidden, it plays the card's sound effect instead.
                if (ViewModel.ShowText == true)
                {
                    // this is only if text is visible
                    var player = CrossSimpleAudioPlayer.Current;
                    Stream audioStream = GetStreamFromFile(ViewModel.Voice.Assembly ?? "", $"{ViewModel.Voice.Assembly}.{ViewModel.Voice.Folder}.{word.CardLabel}.{ViewModel.Voice.Extension}");

                    // stream audio if exists
                    if (audioStream != null)
                    {
                        player.Load(audioStream);
                        player.Play();
                    }
                    else
                    {
                        // Speak queued request
                        TextToSpeech.SpeakAsync(word.CardLabel).ConfigureAwait(false);
                    }
                }
                else
                {
                    // not showing text, so just play sound effect
                    PlaySoundEffect(word);
                }
            }
        }

        /// <summary>
        /// Fires as each card comes into view and applies the same speak-or-effect rule as the
        /// constructor. It also logs the current managed memory.
        /// </summary>
        private void MyCarousel_ItemAppearing(CardsView view, ItemAppearingEventArgs args)
        {
            Console.WriteLine($"Total Memory: {Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false))} at CardsViewPage.MyCarousel_ItemAppearing");
            var word = args.Item as Card;

            if (word != null)
            {
                // say the word

                if (!ViewModel.QuizModeOn)
                {
                    SayWord(word);
                }
                else
                {
                    if (!ViewModel.ShowText)
                    {
                        PlaySoundEffect(word);
                    }
                }
            }
        }

        private Stream GetStreamFromFile(string assemblyName, string filename)
        {
            // Assembly.Load resolves the assembly by name. Manifest resource names are dotted full
            // names, which is why callers prefix the file with the assembly and folder names.
            var assembly = System.Reflection.Assembly.Load(assemblyName);
            return assembly.GetManifestResourceStream(filename);
        }

        private void SetMuteState()
        {
            // The mute toggle shows as on when sounds are off.
            MuteButton.IsToggled = !ViewModel.SoundsOn;
        }

        private void CardLabelContainer_LayoutChanged(object sender, EventArgs e)
        {
            // Recomputes the card label's font size on every layout change of its container,
            // finding the label by the name "CardLabel". The page width and LabelHeight are passed
            // in one order in portrait and swapped in landscape.
            var cardLabelContainer = (View)sender;

            var cardLabel = cardLabelContainer.FindByName<Label>("CardLabel");

            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var isPortrait = mainDisplayInfo.Height > mainDisplayInfo.Width;
            cardLabel.FontSize =
                LabelFontResizer.ResizeLabelFont(
                        cardLabelContainer,
                        cardLabel,
                        isPortrait ? Application.Current.MainPage.Width : ViewModel.LabelHeight,
                        isPortrait ? ViewModel.LabelHeight : Application.Current.MainPage.Width
                    );
        }

        /// <summary>
        /// Logs memory, starts clearing the image memory cache without waiting, and collects only
        /// generation 0. This is lighter than the full forced collection in GoBack, because it runs
        /// on every swipe.
        /// </summary>
        private void MyCarousel_ItemDisappearing(CardsView view, ItemDisappearingEventArgs args)
        {
            Console.WriteLine($"Total Memory: { Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false))} at CardsViewPage.MyCarousel_ItemDisappearing");

            // dispose of image
            ImageService.Instance.InvalidateCacheAsync(CacheType.Memory);

            // run garbage collection
            GC.Collect(0);
        }

        // say the word and pulse the label when it is tapped
        private async void OnLabelTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            // Speaks the selected card, then pulses the label to 1.2 times its size and back, 300
            // ms each way, 600 ms in total.
            var label = (Label)sender;
            var word = ViewModel.Cards[myCarousel.SelectedIndex];
            if (word != null)
            {
                SayWord(word);
            }

            if (label != null)
            {
                await label.ScaleTo(1.2, 300, Easing.Linear);
                await label.ScaleTo(1, 300, Easing.Linear);
            }
        }

        // say the word and flip away the quiz cover when it is tapped
        private async void OnQuizLabelTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            // Speaks the selected card, then turns the quiz cover edge-on (90° about X) and hides
            // it. The hidden state is what the image-tap handler checks before speaking in quiz
            // mode.
            var quizLabel = (FFImageLoading.Svg.Forms.SvgCachedImage)sender;
            var word = ViewModel.Cards[myCarousel.SelectedIndex];
            if (word != null)
            {
                SayWord(word);
            }
            if (quizLabel != null)
            {
                // animate flipping
                await quizLabel.RotateXTo(90, 300);
                quizLabel.IsVisible = false;
            }
        }

        private void MuteButton_Clicked(object sender, EventArgs e)
        {
            // SayWord, PlaySoundEffect and the info button all check SoundsOn, so flipping it here
            // silences or restores every sound path.
            ViewModel.SoundsOn = !ViewModel.SoundsOn;

            var toast = DependencyService.Get<IMessage>();

            if (toast != null)
            {

                if (ViewModel.SoundsOn)
                    toast?.ShortAlert("Sound On");
                else
                    toast?.ShortAlert("Sound Off");
            }

            Console.WriteLine($"toggle: sounds on {ViewModel.SoundsOn}");
        }

        private void myCarousel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only SelectedIndex changes matter: the arrows are refreshed and the slideshow is
            // ended once it reaches the last card.
            if (e.PropertyName == "SelectedIndex")
            {
                ResetArrowVisibility();
                StopAutoInteraction();
            }
        }

        private void StopAutoInteraction()
        {
            // Applies only while the carousel's IsAutoNavigatingAnimationEnabled is set. The last
            // index is the item count minus one; with 12 cards, reaching index 11 switches
            // PlayButton off.
            if(myCarousel.IsAutoNavigatingAnimationEnabled)
            {
                var maxIndex = 0;

                var items = myCarousel.ItemsSource.OfType<object>();
                if (items != null)
                    maxIndex = items.Count() - 1;

                // stops the auto-navigation if the last card has been reached
                if (myCarousel.SelectedIndex == maxIndex)
                {
                    PlayButton.IsToggled = false;
                }
            }
        }
    }
}
