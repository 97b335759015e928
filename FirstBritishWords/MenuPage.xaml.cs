/*
 * Builds the main menu page: a grid of category image tiles and a toolbar of toggle buttons, all
 * driven by a MenuViewModel used as the binding context. The word list comes from the registered
 * IAppConfiguration for the selected voice and is grouped into categories. Each category's tile
 * gets a tap handler chosen once, at construction. Categories with more than one distinct
 * subcategory open a SubmenuPage; the rest open a CardsViewPage directly. OnAppearing and the
 * size-changed event both rerun SetupLayout, which rebuilds the grid and resizes the toolbar for
 * the current orientation. The toolbar toggles flip view model flags, show a toast and then
 * reapply tile colours or image sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Plugin.SimpleAudioPlayer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Essentials;
using FFImageLoading.Work;
using System.Threading.Tasks;
using Plugin.Settings;

namespace FirstBritishWords
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        private MenuViewModel ViewModel { get; set; }
        private IEnumerable<Word> Words { get; set; }
        private Dictionary<string, Categories> Categories = new Dictionary<string, Categories>();
        private bool ShowAdverts { get; set; }
        private bool ShowInterstitial { get; set; }
        public Voice DefaultVoice { get; }
        public Voice OtherVoice { get; }
        public MenuPage(bool showHomemadeAdvert = false, bool showInterstitial = false, bool showText = true, bool showStoreButton = true, bool showPhotoSwap = true, Voice defaultVoice = null, Voice otherVoice = null)
        {
            // The mute button is shown exactly when the store button is hidden, and voice swapping
            // is offered only when a second voice was supplied.
            ViewModel = new MenuViewModel() { ShowText = showText, ShowVoiceSwap = (otherVoice != null), ShowPhotoSwap = showPhotoSwap, ShowStoreButton=showStoreButton, ShowMuteButton = !showStoreButton };
            // With no alternate voice, the page cannot run with the default voice switched off,
            // because GetWords would then read OtherVoice.Region and the tap handlers would pass a
            // null voice.
            if (!ViewModel.DefaultVoiceOn && otherVoice == null)
                ViewModel.DefaultVoiceOn = true;
            
            InitializeComponent();

            // The voices and advert flags must be stored before GetWords runs on the next lines,
            // since GetWords reads DefaultVoice and OtherVoice to pick the region.
            DefaultVoice = defaultVoice;
            OtherVoice = otherVoice;
            ShowAdverts = showHomemadeAdvert;
            ShowInterstitial = showInterstitial;

            // Words is assigned only when an IAppConfiguration is registered, and the category
            // grouping below depends on it being set.
            GetWords();
            BindingContext = ViewModel;
            SizeChanged += PageSizeChanged;

            // Gives one entry per distinct category, keyed by the enum value's name. For example,
            // words in categories X, Y, X give the entries "X" → X and "Y" → Y, so keys can never
            // be duplicated.
            Categories = Words.OrderBy(r => r.Category)
                        .GroupBy(r => r.Category)
                        .Select((group, i) => new KeyValuePair<string, Categories>(group.Key.ToString(), group.Key))
                        .ToDictionary(g => g.Key, g => g.Value);

            // Must follow the category grouping, because tiles are wired by looking up each
            // category name.
            InitializeGrid();

            System.Console.WriteLine("Total Memory: {0} at MenuPage.InitializeComponent", Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false)));
        }

        /// <summary>
        /// Reloads the word list for whichever voice is selected and sets the region from that
        /// voice. With no default voice supplied, the region falls back to US whatever the toggle
        /// says.
        /// </summary>
        private void GetWords()
        {
            var config = DependencyService.Get<IAppConfiguration>();
            if (config != null)
            {
                Words = config.GetWords(ViewModel.DefaultVoiceOn);
                if (DefaultVoice == null)
                    ViewModel.Region = RegionEnum.US;
                else
                {
                    if (ViewModel.DefaultVoiceOn)
                        ViewModel.Region = DefaultVoice.Region;
                    else
                        ViewModel.Region = OtherVoice.Region;
                }
            }
        }

        /// <summary>
        /// A category gets a submenu only when its words span more than one distinct subcategory.
        /// For example, subcategories {a, a, b} count 2 and give a submenu, while {a, a} count 1
        /// and go straight to cards. Each category name must match the x:Name of a tile in
        /// MenuGrid, or the lookup yields no image to attach to.
        /// </summary>
        private void InitializeGrid()
        {
            foreach (var kvCategory in Categories)
            {
                var categoryName = kvCategory.Key;
                var Category = kvCategory.Value;
                var hasSubMenu = Words.Where(c => c.Category == Category).Select(r => r.Subcategory).Distinct().Count() > 1;
                SetupButton(MenuGrid.FindByName<SvgCachedImage>(categoryName), Category, hasSubMenu);
            }
        }

        /// <summary>
        /// The category name travels in CommandParameter, and both tap handlers read it back from
        /// GestureRecognizers[0]. This recognizer must therefore be the first one on the image. The
        /// handler is chosen here once, so later word reloads do not change whether a tile opens a
        /// submenu or cards.
        /// </summary>
        private void SetupButton(SvgCachedImage imageButton, Categories Category, bool hasSubMenu)
        {
            var tapGestureRecognizer = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1,
                CommandParameter = Category.ToString()
            };
            if (hasSubMenu)
                tapGestureRecognizer.Tapped += SubmenuPageNavigationButton_Tapped;
            else
                tapGestureRecognizer.Tapped += CardsPageNavigationButton_Tapped;
            imageButton.GestureRecognizers.Add(tapGestureRecognizer);
        }

        /// <summary>
        /// Runs on every appearance, including returns from pushed pages. It reloads words and
        /// region, then copies the view model flags onto the toggle buttons.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            GetWords();
            VoiceButton.IsToggled = ViewModel.DefaultVoiceOn;
            // ShowPhotosButton does double duty: it reflects the photo setting when photo swap is
            // offered, and the monochrome setting otherwise.
            if (ViewModel.ShowPhotoSwap)
                ShowPhotosButton.IsToggled = ViewModel.ShowPhotosOn;
            else
                ShowPhotosButton.IsToggled = ViewModel.MonochromeOn;
            BackgroundColoursButton.IsToggled = ViewModel.BackgroundColourOn;
            // Layout runs before the colours and sources are applied, so the tiles are placed in
            // the rebuilt grid first.
            SetupLayout();
            SetImageButtonBackgroundColour(ViewModel.BackgroundColourOn);
            SetImageButtonSource(ViewModel.ShowPhotosOn);
            // With interstitials enabled, an ad is requested on each appearance, not just the
            // first.
            if (ShowInterstitial)
                LoadAdverts();
        }

        /// <summary>
        /// Filters Words at tap time, so a voice change made after construction is reflected in the
        /// cards shown.
        /// </summary>
        private async void CardsPageNavigationButton_Tapped(object sender, EventArgs e)
        {
            var item = ((CachedImage)sender);
            if (item != null)
            {
                var gestureRecognizer = item.GestureRecognizers[0] as TapGestureRecognizer;
                var param = gestureRecognizer.CommandParameter as string;
                // Matches on the enum name string carried in CommandParameter instead of on the
                // enum value itself.
                var categoryWords = Words.Where(r => r.Category.ToString() == param);
                // Passes whichever voice the toggle currently selects, along with the region
                // GetWords derived for it.
                var carouselPage = new CardsViewPage(categoryWords, param, showText:ViewModel.ShowText, region:ViewModel.Region, currentVoice:ViewModel.DefaultVoiceOn ? DefaultVoice:OtherVoice);
                System.Console.WriteLine("Total Memory: {0} at MenuPage.NavigationButton_Clicked", Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false)));
                await Navigation.PushAsync(carouselPage);
            }
        }

        /// <summary>
        /// Looks up the category entry whose name matches the tapped tile. Because dictionary keys
        /// are built from Value.ToString(), param and parentCategory.Key hold the same text.
        /// </summary>
        private async void SubmenuPageNavigationButton_Tapped(object sender, EventArgs e)
        {
            var item = ((CachedImage)sender);
            if (item != null)
            {
                var gestureRecognizer = item.GestureRecognizers[0] as TapGestureRecognizer;
                var param = gestureRecognizer.CommandParameter as string;
                // First throws if no entry matches, but every tile wired with this handler was
                // created from a Categories entry, so a match exists.
                var parentCategory = Categories.First(r => r.Value.ToString() == param);
                var categoryWords = Words.Where(r => r.Category == parentCategory.Value);
                var submenuPage = new SubmenuPage(categoryWords, param, parentCategory.Key, region:ViewModel.Region, showText: ViewModel.ShowText, showPhotoSwap:ViewModel.ShowPhotoSwap, monochromeOn:ViewModel.MonochromeOn, voice: ViewModel.DefaultVoiceOn ? DefaultVoice : OtherVoice);
                await Navigation.PushAsync(submenuPage);
                System.Console.WriteLine("Total Memory: {0} at MenuPage.NavigationButton_Clicked", Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false)));
            }
        }

        /// <summary>
        /// Shows a numeric prompt limited to two characters and compares the reply as a string with
        /// the expected answer (Item1) from Util.GetValidationTest. Item2 supplies the question
        /// text. Cancel yields null, which never matches, so it returns false.
        /// </summary>
        async Task<bool> ValidateIsAdult(string messagePrefix)
        {
            var validationTest = Util.GetValidationTest();
            var answer = await DisplayPromptAsync("Please answer this question", $"{messagePrefix} {validationTest.Item2}", "OK", "Cancel", null, maxLength: 2, Keyboard.Numeric);
            if (answer == validationTest.Item1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Flips the voice and reloads words and region for it. The category dictionary and tile
        /// handlers built at construction are not rebuilt.
        /// </summary>
        private void VoiceButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.DefaultVoiceOn = !ViewModel.DefaultVoiceOn;
            GetWords();
            var toast = DependencyService.Get<IMessage>();
            if (toast != null)
            {
                // Names the newly selected voice in the toast; the message is skipped when no
                // IMessage service is registered.
                if (ViewModel.DefaultVoiceOn)
                    toast?.ShortAlert($"Using {DefaultVoice.FriendlyName}");
                else
                    toast?.ShortAlert($"Using {OtherVoice.FriendlyName}");
            }
            Console.WriteLine($"toggle: default voice on {ViewModel.DefaultVoiceOn}");
        }

        /// <summary>
        /// Returns true only when the user picks "Yes"; dismissing the alert or picking "No" gives
        /// false.
        /// </summary>
        async Task<bool> ConfirmAction(string requestedAction)
        {
            var answer = await DisplayAlert("Please answer this question", requestedAction, "Yes", "No");
            if (answer)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Gated behind the numeric question. The action sheet lists the configured app names, and
        /// only a returned title that is one of those keys opens a link. This check filters out
        /// Cancel and a dismissed sheet.
        /// </summary>
        private async void HouseAdNavigationButton_Tapped(object sender, EventArgs e)
        {
            if (await ValidateIsAdult($"To visit {DependencyService.Get<IAppConfiguration>().GetStoreName()},"))
            {
                var adStoreLinkKeys = DependencyService.Get<IAppConfiguration>().GetAdStoreLinks().Keys.ToArray();
                var requestedAction = await DisplayActionSheet("Which app do you want to view?", "Cancel", null, adStoreLinkKeys);
                if (adStoreLinkKeys.Contains(requestedAction))
                    await Browser.OpenAsync(new Uri(DependencyService.Get<IAppConfiguration>().GetAdStoreLinks()[requestedAction]));
            }
        }

        /// <summary>
        /// Toggles tile background colours. The toast uses UK or US spelling according to the
        /// current region.
        /// </summary>
        private void BackgroundColoursButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.BackgroundColourOn = !ViewModel.BackgroundColourOn;
            var toast = DependencyService.Get<IMessage>();
            if (toast != null)
            {
                var toggleWord = ViewModel.Region == RegionEnum.UK ? "Colours" : "Colors";
                if (ViewModel.BackgroundColourOn)
                    toast?.ShortAlert($"Background {toggleWord} On");
                else
                    toast?.ShortAlert($"Background {toggleWord} Off");
            }
            SetImageButtonBackgroundColour(ViewModel.BackgroundColourOn);
        }

        /// <summary>
        /// Opens settings only after the numeric question is answered correctly, passing the
        /// current text and region choices.
        /// </summary>
        private async void SettingsButton_Clicked(object sender, EventArgs e)
        {
            if (await ValidateIsAdult("To change settings,"))
            {
                await Navigation.PushAsync(new SettingsPage(ViewModel.ShowText, ViewModel.Region));
            }
        }

        /// <summary>
        /// One button with two meanings. When photo swap is offered it switches between photo and
        /// cartoon images; otherwise it switches colour and monochrome images.
        /// </summary>
        private void ShowPhotosButton_Clicked(object sender, EventArgs e)
        {
            if (ViewModel.ShowPhotoSwap)
            {
                ViewModel.ShowPhotosOn = !ViewModel.ShowPhotosOn;
                var toast = DependencyService.Get<IMessage>();
                if (toast != null)
                {
                    var toggleWord = "Show Photos";
                    if (ViewModel.ShowPhotosOn)
                        toast?.ShortAlert($"{toggleWord} On");
                    else
                        toast?.ShortAlert($"{toggleWord} Off");
                }
                SetImageButtonSource(ViewModel.ShowPhotosOn);
            }
            else
            {
                // In monochrome mode the toast says "On" when colour is showing, so its wording is
                // the inverse of the MonochromeOn flag.
                ViewModel.MonochromeOn = !ViewModel.MonochromeOn;
                var toast = DependencyService.Get<IMessage>();
                if (toast != null)
                {
                    var toggleWord = ViewModel.Region == RegionEnum.UK ? "Colours" : "Colors";
                    if (!ViewModel.MonochromeOn)
                        toast?.ShortAlert($"Image {toggleWord} On");
                    else
                        toast?.ShortAlert($"Image {toggleWord} Off");
                }
                // Passes the unchanged photo flag; SetImageButtonSource reads MonochromeOn itself
                // to build the new file names.
                SetImageButtonSource(ViewModel.ShowPhotosOn);
            }
        }

        /// <summary>
        /// Requests an interstitial only when Xamarin.Essentials reports full internet access;
        /// limited or local-only access skips it.
        /// </summary>
        private void LoadAdverts()
        {
            var current = Connectivity.NetworkAccess;
            if (current == NetworkAccess.Internet)
            {             
                IAdInterstitial adInterstitial = DependencyService.Get<IAdInterstitial>();
                adInterstitial.ShowAd();
            }
        }

        /// <summary>
        /// With colours on, each of the eleven category tiles gets a fixed palette colour.
        /// Category0 stays white when it holds the house advert, and is pink otherwise. With
        /// colours off, all twelve tiles are white.
        /// </summary>
        private void SetImageButtonBackgroundColour(bool backgroundColourOn)
        {
            if(backgroundColourOn)
            {
                Category1.BackgroundColor = ColourPalette.Colours[BackgroundColours.Yellow];
                Category2.BackgroundColor = ColourPalette.Colours[BackgroundColours.Orange];
                Category3.BackgroundColor = ColourPalette.Colours[BackgroundColours.Green];
                Category4.BackgroundColor = ColourPalette.Colours[BackgroundColours.Blue];
                Category5.BackgroundColor = ColourPalette.Colours[BackgroundColours.Red];
                Category6.BackgroundColor = ColourPalette.Colours[BackgroundColours.Orange];
                Category7.BackgroundColor = ColourPalette.Colours[BackgroundColours.Green];
                Category8.BackgroundColor = ColourPalette.Colours[BackgroundColours.Yellow];
                Category9.BackgroundColor = ColourPalette.Colours[BackgroundColours.Pink];
                Category10.BackgroundColor = ColourPalette.Colours[BackgroundColours.Purple];
                Category11.BackgroundColor = ColourPalette.Colours[BackgroundColours.Blue];
                if(ShowAdverts)
                {
                    Category0.BackgroundColor = Color.White;
                }
                else
                {
                    Category0.BackgroundColor = ColourPalette.Colours[BackgroundColours.Pink];
                }
            }
            else
            {
                Category0.BackgroundColor = Color.White;
                Category1.BackgroundColor = Color.White;
                Category2.BackgroundColor = Color.White;
                Category3.BackgroundColor = Color.White;
                Category4.BackgroundColor = Color.White;
                Category5.BackgroundColor = Color.White;
                Category6.BackgroundColor = Color.White;
                Category7.BackgroundColor = Color.White;
                Category8.BackgroundColor = Color.White;
                Category9.BackgroundColor = Color.White;
                Category10.BackgroundColor = Color.White;
                Category11.BackgroundColor = Color.White;
            }
        }

        /// <summary>
        /// Builds file names from the two flags. For example, cartoons in monochrome give
        /// "mono_menu_cartoon_Category3.webp", and photos in colour give "menu_Category3.webp".
        /// Category0 shows the SVG house advert instead when adverts are enabled.
        /// </summary>
        private void SetImageButtonSource(bool showPhotosOn)
        {
            var fileType = ".webp";
            var imagePath = "menu_";
            if (!showPhotosOn)
            {
                imagePath = $"{imagePath}cartoon_";
            }
            if (ViewModel.MonochromeOn)
            {
                imagePath = $"mono_{imagePath}";
            }
            Category1.Source = imagePath + "Category1" + fileType;
            Category2.Source = imagePath + "Category2" + fileType;
            Category3.Source = imagePath + "Category3" + fileType;
            Category4.Source = imagePath + "Category4" + fileType;
            Category5.Source = imagePath + "Category5" + fileType;
            Category6.Source = imagePath + "Category6" + fileType;
            Category7.Source = imagePath + "Category7" + fileType;
            Category8.Source = imagePath + "Category8" + fileType;
            Category9.Source = imagePath + "Category9" + fileType;
            Category10.Source = imagePath + "Category10" + fileType;
            Category11.Source = imagePath + "Category11" + fileType;
            if(ShowAdverts)
            {
                Category0.Source = $"homemade_ad.svg";
            }
            else
            {
                Category0.Source = imagePath + "Category0" + fileType;
            }

        }

        /// <summary>
        /// Re-lays out the page whenever its size changes, such as on rotation.
        /// </summary>
        private void PageSizeChanged(object sender, EventArgs e)
        {
            SetupLayout();
        }

        /// <summary>
        /// Display sizes are in pixels, so dividing by Density converts them to device-independent
        /// units before subtracting the navigation bar height. Children are cleared and re-added on
        /// each call because the grid shape changes with orientation.
        /// </summary>
        private void SetupLayout()
        {
            var mainDisplay = DeviceDisplay.MainDisplayInfo;
            bool isPortrait = mainDisplay.Height > mainDisplay.Width;
            double width = mainDisplay.Width / mainDisplay.Density;
            double height = mainDisplay.Height / mainDisplay.Density;
            // Requires a registered INavigationBar service; its height is also in pixels and is
            // converted the same way.
            var navigationHeight = DependencyService.Get<INavigationBar>().GetHeight() / mainDisplay.Density;
            if (!isPortrait)
            {
                if (OuterStack.Orientation == StackOrientation.Vertical)
                {
                    OuterStack.Orientation = StackOrientation.Horizontal;
                }
                // In landscape the toolbar runs down the right edge, so its size comes from the
                // screen height. The label and image sizes come from the width.
                SetDefaultToolbarSize(height - navigationHeight);
                SetDefaultLabelHeight(width - navigationHeight);
                SetDefaultImageHeight(width - navigationHeight);
                SetBottomToolBarStackLandscape();
                MenuGrid.RowDefinitions.Clear();
                MenuGrid.ColumnDefinitions.Clear();
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // Grid.Children.Add takes column then row, so landscape fills 4 columns by 3 rows
                // column by column. Category0 sits in column 1, row 1, the centre-left cell.
                MenuGrid.Children.Clear();
                MenuGrid.Children.Add(Category1, 0, 0);
                MenuGrid.Children.Add(Category2, 0, 1);
                MenuGrid.Children.Add(Category3, 0, 2);
                MenuGrid.Children.Add(Category4, 1, 0);
                MenuGrid.Children.Add(Category0, 1, 1);
                MenuGrid.Children.Add(Category5, 1, 2);
                MenuGrid.Children.Add(Category6, 2, 0);
                MenuGrid.Children.Add(Category7, 2, 1);
                MenuGrid.Children.Add(Category8, 2, 2);
                MenuGrid.Children.Add(Category9, 3, 0);
                MenuGrid.Children.Add(Category10, 3, 1);
                MenuGrid.Children.Add(Category11, 3, 2);
            }
            else
            {
                if (OuterStack.Orientation == StackOrientation.Horizontal)
                {
                    OuterStack.Orientation = StackOrientation.Vertical;
                }
                SetDefaultToolbarSize(width - navigationHeight);
                SetDefaultLabelHeight(height - navigationHeight);
                SetDefaultImageHeight(height - navigationHeight);
                SetBottomToolBarStackDefaults();
                MenuGrid.RowDefinitions.Clear();
                MenuGrid.ColumnDefinitions.Clear();
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // Portrait fills 3 columns by 4 rows row by row. Category0 again lands at column
                // 1, row 1, the middle of the second row.
                MenuGrid.Children.Clear();
                MenuGrid.Children.Add(Category1, 0, 0);
                MenuGrid.Children.Add(Category2, 1, 0);
                MenuGrid.Children.Add(Category3, 2, 0);
                MenuGrid.Children.Add(Category4, 0, 1);
                MenuGrid.Children.Add(Category0, 1, 1);
                MenuGrid.Children.Add(Category5, 2, 1);
                MenuGrid.Children.Add(Category6, 0, 2);
                MenuGrid.Children.Add(Category7, 1, 2);
                MenuGrid.Children.Add(Category8, 2, 2);
                MenuGrid.Children.Add(Category9, 0, 3);
                MenuGrid.Children.Add(Category10, 1, 3);
                MenuGrid.Children.Add(Category11, 2, 3);
            }
        }

        /// <summary>
        /// Only replaces a label height that still equals Settings.DefaultLabelHeight, so a value
        /// already computed or set elsewhere is kept across later layouts. The cast happens before
        /// the division: 803.7 becomes 803, and 803 / 5 gives 160. With text hidden, the label
        /// collapses to 0.
        /// </summary>
        private void SetDefaultLabelHeight(double height)
        {
            
            if (ViewModel.ShowText && ViewModel.LabelHeight == Settings.DefaultLabelHeight)
            {
                ViewModel.LabelHeight = (int)height / 5;
            }
            else if (!ViewModel.ShowText && ViewModel.LabelHeight == Settings.DefaultLabelHeight)
            {
                ViewModel.LabelHeight = 0;
            }
        }

        /// <summary>
        /// Same default-only rule as the label height. For example, a size of 400 gives 80 with
        /// text shown and 100 with text hidden.
        /// </summary>
        private void SetDefaultToolbarSize(double size)
        {
            if (ViewModel.ShowText && ViewModel.ToolbarHeight == Settings.DefaultToolbarHeight)
            {
                ViewModel.ToolbarHeight = (int)size / 5;
            }
            else if (!ViewModel.ShowText && ViewModel.ToolbarHeight == Settings.DefaultToolbarHeight)
            {
                ViewModel.ToolbarHeight = (int)size / 4;
            }
        }

        /// <summary>
        /// Must run after the label and toolbar sizes are set, since it subtracts the label height,
        /// two toolbar heights and 30 more. For example, label 160 and toolbar 80 reserve 350, so a
        /// height of 800 leaves 450 for images.
        /// </summary>
        private void SetDefaultImageHeight(double height)
        {
            if (ViewModel.ImageHeight == Settings.DefaultImageHeight)
            {
                var pageMetaContentsHeight = ViewModel.LabelHeight + (ViewModel.ToolbarHeight * 2) + 10 + 20;

                ViewModel.ImageHeight = (int)(height - pageMetaContentsHeight);
            }
        }

        /// <summary>
        /// With PositionProportional, x and y are fractions of the free space while width and
        /// height stay absolute. In portrait the buttons therefore spread left to right at 0, 0.25,
        /// 0.5, 0.75 and 1 when the voice button is shown. Without it they sit at 0, 0.33, 0.66 and
        /// 1.
        /// </summary>
        private void SetBottomToolBarStackDefaults()
        {
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(0, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(StoreButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(StoreButton, new Rectangle(0, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            
            if (ViewModel.ShowVoiceSwap)
            {
                AbsoluteLayout.SetLayoutFlags(VoiceButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(VoiceButton, new Rectangle(0.25, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

                AbsoluteLayout.SetLayoutFlags(BackgroundColoursButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(BackgroundColoursButton, new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

                AbsoluteLayout.SetLayoutFlags(ShowPhotosButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(ShowPhotosButton, new Rectangle(0.75, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }
            else
            {
                AbsoluteLayout.SetLayoutFlags(BackgroundColoursButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(BackgroundColoursButton, new Rectangle(0.33, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
                AbsoluteLayout.SetLayoutFlags(ShowPhotosButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(ShowPhotosButton, new Rectangle(0.66, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }
            
            AbsoluteLayout.SetLayoutFlags(SettingsButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(SettingsButton, new Rectangle(1, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        /// <summary>
        /// Mirrors the portrait layout onto the right edge (x = 1). The buttons are spaced down the
        /// screen at the same proportional y positions, with settings at the bottom.
        /// </summary>
        private void SetBottomToolBarStackLandscape()
        {
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(1, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));
            AbsoluteLayout.SetLayoutFlags(StoreButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(StoreButton, new Rectangle(1, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            if (ViewModel.ShowVoiceSwap)
            {
                AbsoluteLayout.SetLayoutFlags(VoiceButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(VoiceButton, new Rectangle(1, 0.25, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

                AbsoluteLayout.SetLayoutFlags(BackgroundColoursButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(BackgroundColoursButton, new Rectangle(1, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

                AbsoluteLayout.SetLayoutFlags(ShowPhotosButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(ShowPhotosButton, new Rectangle(1, 0.75, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }
            else
            {
                AbsoluteLayout.SetLayoutFlags(BackgroundColoursButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(BackgroundColoursButton, new Rectangle(1,0.33, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
                AbsoluteLayout.SetLayoutFlags(ShowPhotosButton, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(ShowPhotosButton, new Rectangle(1, 0.66, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
            }
            AbsoluteLayout.SetLayoutFlags(SettingsButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(SettingsButton, new Rectangle(1, 1, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }
    }
}
