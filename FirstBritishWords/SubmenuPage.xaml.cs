/*
 * Builds a menu of up to six subcategory image tiles for one category, taken from the word list
 * passed in. The constructor groups the words by subcategory, gives that map to a view model used
 * as the binding context, and wires a tap recognizer on each filled tile that carries the
 * subcategory label as a string. SetupLayout runs on every appearance and size change; it rebuilds
 * the grid for portrait or landscape and moves the toolbar buttons. Tapping a tile filters the
 * words by its label and pushes a CardsViewPage. The toolbar toggles photo and quiz flags or pops
 * back, and tile images and backgrounds are refreshed from Settings and view model flags.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace FirstBritishWords
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubmenuPage : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and used as the binding context; the layout, colour and
        /// image methods all check which SubcategoryN slots are non-null on it.
        /// </summary>
        private SubmenuViewModel ViewModel { get; set; }
        /// <summary>
        /// The full list as passed in, not filtered by category; the tap handler later filters it
        /// only by subcategory text.
        /// </summary>
        private IEnumerable<Word> Words { get; set; }
        /// <summary>
        /// The initializer is replaced in the constructor; keys are "subcategory0", "subcategory1",
        /// … in sorted subcategory order.
        /// </summary>
        private Dictionary<string, Subcategories> Subcategories = new Dictionary<string, Subcategories>();

        /// <summary>
        /// The voice swap is only offered when text is shown and the region is UK; both must hold.
        /// </summary>
        public SubmenuPage(IEnumerable<Word> words, 
            string categoryName, 
            string categoryId,
            bool showText = true,
            bool showPhotoSwap = true,
            bool monochromeOn = false,
            RegionEnum region = RegionEnum.UK,
            Voice voice = null
            )
        {
            // Must run first so the named XAML elements (Subcategory1Image, MenuGrid, toolbar
            // buttons) exist before they are wired up below.
            InitializeComponent();

            // Below, words are kept only when Category.ToString() equals categoryName, then
            // sorted, grouped and indexed, so duplicates collapse to one entry per subcategory.
            // Example: subcategories B, A, B give A, B, then "subcategory0"→A and
            // "subcategory1"→B. If nothing matches, the dictionary is empty.
            Words = words;
            //get subcategories
            Subcategories = words
                                .Where(r => r.Category.ToString() == categoryName)
                                .OrderBy(r => r.Subcategory)
                                .GroupBy(r => r.Subcategory)
                                .Select((group, i) => new KeyValuePair<string, Subcategories>
                                (
                                    key: $"subcategory{i}",
                                    value: group.Key
                                 ))
                                .ToDictionary(g => g.Key, g => g.Value);

            // The view model receives the map plus the category name and id; the flags passed to
            // this page are copied onto it here.
            ViewModel = new SubmenuViewModel(Subcategories, categoryName, categoryId)
            {
                ShowText = showText,
                ShowPhotoSwap = showPhotoSwap,
                ShowVoiceSwap = showText && region == RegionEnum.UK,
                Region = region,
                Voice = voice,
                MonochromeOn = monochromeOn,
            };
            this.BindingContext = ViewModel;

            // Re-runs the layout when the page is resized, which covers rotation after the first
            // appearance.
            this.SizeChanged += PageSizeChanged;

            // Slot 1 is wired unconditionally; slots 2 to 6 are made visible and wired only when
            // the view model has filled them.
            SetupGestureRecognizers(Subcategory1Image, ViewModel.Subcategory1.Label);

            if (ViewModel.Subcategory2 != null)
            {
                Subcategory2Image.IsVisible = true;
                SetupGestureRecognizers(Subcategory2Image, ViewModel.Subcategory2.Label);
            }

            if (ViewModel.Subcategory3 != null)
            {
                Subcategory3Image.IsVisible = true;
                SetupGestureRecognizers(Subcategory3Image, ViewModel.Subcategory3.Label);
            }

            if (ViewModel.Subcategory4 != null)
            {
                Subcategory4Image.IsVisible = true;
                SetupGestureRecognizers(Subcategory4Image, ViewModel.Subcategory4.Label);
            }

            if (ViewModel.Subcategory5 != null)
            {
                Subcategory5Image.IsVisible = true;
                SetupGestureRecognizers(Subcategory5Image, ViewModel.Subcategory5.Label);
            }

            if (ViewModel.Subcategory6 != null)
            {
                Subcategory6Image.IsVisible = true;
                SetupGestureRecognizers(Subcategory6Image, ViewModel.Subcategory6.Label);
            }
        }

        /// <summary>
        /// The label is stored as a string in CommandParameter; NavigationButton_Tapped reads it
        /// back from the image's first recognizer, so this must be the first one added to the
        /// image. The Tapped event is used, not a Command.
        /// </summary>
        private void SetupGestureRecognizers(SvgCachedImage image, Subcategories label)
        {
            var imageTapGestureRecognizer = new TapGestureRecognizer()
            {
                NumberOfTapsRequired = 1,
                CommandParameter = label.ToString()
            };

            imageTapGestureRecognizer.Tapped += NavigationButton_Tapped;

            image.GestureRecognizers.Add(imageTapGestureRecognizer);
        }

        /// <summary>
        /// Util.GetValidationTest supplies a pair: Item2 is the question text appended to the
        /// prefix and Item1 the expected answer. The reply is limited to two characters on a
        /// numeric keyboard and must match Item1 exactly as a string; Cancel returns null, which
        /// gives false.
        /// </summary>
        private async Task<bool> ValidateIsAdult(string messagePrefix)
        {
            var validationTest = Util.GetValidationTest();

            var answer = await DisplayPromptAsync(
                "Please answer this question",
                $"{messagePrefix} {validationTest.Item2}",
                "OK",
                "Cancel",
                null,
                2,
                Keyboard.Numeric);

            if (answer == validationTest.Item1) return true;

            return false;
        }

        /// <summary>
        /// Portrait: the toolbar sits at the top-left, and the three square buttons (side
        /// ToolbarHeight) take proportional x positions 0, 0.5 and 1, so they spread across one
        /// row.
        /// </summary>
        private void SetBottomToolBarStackDefaults()
        {
            //Portrait orientation
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(0, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(QuizButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(QuizButton, new Rectangle(0, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(ShowPhotosButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(ShowPhotosButton, new Rectangle(1, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        /// <summary>
        /// Landscape: everything is pinned to x = 1 (the right edge), and the buttons use y
        /// positions 0, 0.5 and 1, so they stack vertically.
        /// </summary>
        private void SetBottomToolBarStackLandscape()
        {
            //Flip dimensions
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(1, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(QuizButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(QuizButton, new Rectangle(1, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(1, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(ShowPhotosButton, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(ShowPhotosButton, new Rectangle(1, 1, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        private void PageSizeChanged(object sender, EventArgs e)
        {
            SetupLayout();
        }

        private void SetupLayout()
        {
            // Orientation comes from the device display, not from the page size; equal height and
            // width counts as landscape.
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var isPortrait = mainDisplayInfo.Height > mainDisplayInfo.Width;

            // Landscape branch: the outer stack becomes horizontal so the menu and the toolbar sit
            // side by side.
            if (!isPortrait)
            {
                if (OuterStack.Orientation == StackOrientation.Vertical)
                {
                    OuterStack.Orientation = StackOrientation.Horizontal;
                }

                // Definitions are cleared before rebuilding so repeated calls on resize do not
                // pile up rows and columns.
                MenuGrid.RowDefinitions.Clear();
                MenuGrid.ColumnDefinitions.Clear();

                // Base is one column and one row; with 3+ tiles a second of each is added, and
                // with 5+ a third column, giving a grid two rows high.
                MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                if (ViewModel.Subcategory3 != null)
                {
                    MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                }

                if (ViewModel.Subcategory5 != null) MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // The same image instances are re-added on every call, so the old children are
                // removed first.
                MenuGrid.Children.Clear();

                // The arrangement is chosen by the highest filled slot, checked from 6 down. Odd
                // tiles sit in row 0 and even tiles in row 1, working across the columns.
                if (ViewModel.Subcategory6 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory2Image, 0, 1);
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory4Image, 1, 1);
                    this.MenuGrid.Children.Add(Subcategory3Image, 1, 0);
                    this.MenuGrid.Children.Add(Subcategory6Image, 2, 1);
                    this.MenuGrid.Children.Add(Subcategory5Image, 2, 0);
                }
                else if (ViewModel.Subcategory5 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory2Image, 0, 1);
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory4Image, 1, 1);
                    this.MenuGrid.Children.Add(Subcategory3Image, 1, 0);
                    // Five tiles: tiles 1 to 4 fill columns 0 and 1, and tile 5 spans column 2
                    // over rows 0 and 1 (left 2, right 3, top 0, bottom 2).
                    this.MenuGrid.Children.Add(Subcategory5Image, 2, 3, 0, 2);
                }
                else if (ViewModel.Subcategory4 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory3Image, 1, 0);
                    this.MenuGrid.Children.Add(Subcategory2Image, 0, 1);
                    this.MenuGrid.Children.Add(Subcategory4Image, 1, 1);
                }
                else if (ViewModel.Subcategory3 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory2Image, 0, 1);
                    // Three tiles: tiles 1 and 2 stack in column 0, and tile 3 spans column 1 over
                    // both rows.
                    this.MenuGrid.Children.Add(Subcategory3Image, 1, 2, 0, 2);
                }
                else if (ViewModel.Subcategory2 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory2Image, 1, 0);
                }

                SetBottomToolBarStackLandscape();
            }
            else
            {
                // Portrait branch: the outer stack becomes vertical again so the toolbar sits
                // above or below the menu.
                if (OuterStack.Orientation == StackOrientation.Horizontal)
                {
                    OuterStack.Orientation = StackOrientation.Vertical;
                }

                MenuGrid.RowDefinitions.Clear();
                MenuGrid.ColumnDefinitions.Clear();

                MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                if (ViewModel.Subcategory3 != null)
                {
                    MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    MenuGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                }

                if (ViewModel.Subcategory5 != null) MenuGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                MenuGrid.Children.Clear();

                // Portrait fills row by row in pairs: tiles 1 and 2 in row 0, 3 and 4 in row 1, 5
                // and 6 in row 2.
                if (ViewModel.Subcategory6 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory2Image, 1, 0);
                    this.MenuGrid.Children.Add(Subcategory3Image, 0, 1);
                    this.MenuGrid.Children.Add(Subcategory4Image, 1, 1);
                    this.MenuGrid.Children.Add(Subcategory5Image, 0, 2);
                    this.MenuGrid.Children.Add(Subcategory6Image, 1, 2);
                }
                else if (ViewModel.Subcategory5 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory2Image, 1, 0);
                    this.MenuGrid.Children.Add(Subcategory3Image, 0, 1);
                    this.MenuGrid.Children.Add(Subcategory4Image, 1, 1);
                    // Five tiles: tile 5 spans columns 0 and 1 in row 2 (left 0, right 2, top 2,
                    // bottom 3).
                    this.MenuGrid.Children.Add(Subcategory5Image, 0, 2, 2, 3);
                }
                else if (ViewModel.Subcategory4 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory2Image, 1, 0);
                    this.MenuGrid.Children.Add(Subcategory3Image, 0, 1);
                    this.MenuGrid.Children.Add(Subcategory4Image, 1, 1);
                }
                else if (ViewModel.Subcategory3 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    this.MenuGrid.Children.Add(Subcategory2Image, 1, 0);
                    // Three tiles: tile 3 spans both columns in row 1 under the first pair.
                    this.MenuGrid.Children.Add(Subcategory3Image, 0, 2, 1, 2);
                }
                else if (ViewModel.Subcategory2 != null)
                {
                    this.MenuGrid.Children.Add(Subcategory1Image, 0, 0);
                    // Two tiles stack vertically in column 0.
                    this.MenuGrid.Children.Add(Subcategory2Image, 0, 1);
                }

                SetBottomToolBarStackDefaults();
            }
        }

        /// <summary>
        /// Also runs when returning from a pushed CardsViewPage, so layout, toggle states and tile
        /// images are refreshed each time. The toggles are read from the view model, but background
        /// colour and photo mode are read from Settings.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            SetupLayout();

            QuizButton.IsToggled = ViewModel.QuizModeOn;
            ShowPhotosButton.IsToggled = ViewModel.ShowPhotosOn;

            SetImageButtonBackgroundColour(Settings.BackgroundColourOn);
            SetImageButtonSource(Settings.ShowPhotosOn);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Each tap builds and pushes a new CardsViewPage. The sender is cast directly, and its
        /// first gesture recognizer holds the label set in SetupGestureRecognizers.
        /// </summary>
        private async void NavigationButton_Tapped(object sender, EventArgs e)
        {
            var item = (CachedImage)sender;

            if (item != null)
            {
                var gestureRecognizer = item.GestureRecognizers[0] as TapGestureRecognizer;

                var param = gestureRecognizer.CommandParameter as string;

                // Both sides are compared as text: param came from the label's ToString(), so a
                // word matches when its Subcategory gives the same text.
                var words = Words
                                .Where(r => r.Subcategory.ToString() == param);

                var carouselPage = new CardsViewPage(
                    words,
                    this.ViewModel.Category, 
                    param,
                    this.ViewModel.ShowText, 
                    this.ViewModel.Region,
                    this.ViewModel.Voice);

                // Logs managed heap size in megabytes; false means no collection is forced before
                // measuring.
                Console.WriteLine("Total Memory: {0} at MenuPage.NavigationButton_Clicked", Util.ConvertBytesToMegabytes(GC.GetTotalMemory(false)));

                await Navigation.PushAsync(carouselPage);
            }
        }

        /// <summary>
        /// Pops one page, returning to whichever page pushed this one.
        /// </summary>
        async void HomeButton_Clicked(object sender, EventArgs e)
        {

            await Navigation.PopAsync();
        }

        /// <summary>
        /// When on, each filled tile takes its subcategory's BackgroundColour; when off, each
        /// filled tile is set to white.
        /// </summary>
        private void SetImageButtonBackgroundColour(bool backgroundColourOn)
        {
            if (backgroundColourOn)
            {
                Subcategory1Image.BackgroundColor = ViewModel.Subcategory1.BackgroundColour;
                if (ViewModel.Subcategory2 != null) Subcategory2Image.BackgroundColor = ViewModel.Subcategory2.BackgroundColour;
                if (ViewModel.Subcategory3 != null) Subcategory3Image.BackgroundColor = ViewModel.Subcategory3.BackgroundColour;
                if (ViewModel.Subcategory4 != null) Subcategory4Image.BackgroundColor = ViewModel.Subcategory4.BackgroundColour;
                if (ViewModel.Subcategory5 != null) Subcategory5Image.BackgroundColor = ViewModel.Subcategory5.BackgroundColour;
                if (ViewModel.Subcategory6 != null) Subcategory6Image.BackgroundColor = ViewModel.Subcategory6.BackgroundColour;
            }
            else
            {
                Subcategory1Image.BackgroundColor = Color.White;
                if (ViewModel.Subcategory2 != null) Subcategory2Image.BackgroundColor = Color.White;
                if (ViewModel.Subcategory3 != null) Subcategory3Image.BackgroundColor = Color.White;
                if (ViewModel.Subcategory4 != null) Subcategory4Image.BackgroundColor = Color.White;
                if (ViewModel.Subcategory5 != null) Subcategory5Image.BackgroundColor = Color.White;
                if (ViewModel.Subcategory6 != null) Subcategory6Image.BackgroundColor = Color.White;
            }
        }

        /// <summary>
        /// Asset names are built as [mono_]submenu_[cartoon_]{Image}.webp. Example: photos off,
        /// monochrome on and Image "X" give "mono_submenu_cartoon_X.webp"; photos on, monochrome
        /// off give "submenu_X.webp".
        /// </summary>
        private void SetImageButtonSource(bool showPhotosOn)
        {
            var fileType = ".webp";
            var assetPath = "submenu_";
            if (!showPhotosOn)
            {
                assetPath += "cartoon_";
            }
            if (ViewModel.MonochromeOn)
            {
                assetPath = $"mono_{assetPath}";
            }
            Subcategory1Image.Source = $"{assetPath}{ViewModel.Subcategory1.Image}{fileType}";
            if (ViewModel.Subcategory2 != null) Subcategory2Image.Source = $"{assetPath}{ViewModel.Subcategory2.Image}{fileType}";
            if (ViewModel.Subcategory3 != null) Subcategory3Image.Source = $"{assetPath}{ViewModel.Subcategory3.Image}{fileType}";
            if (ViewModel.Subcategory4 != null) Subcategory4Image.Source = $"{assetPath}{ViewModel.Subcategory4.Image}{fileType}";
            if (ViewModel.Subcategory5 != null) Subcategory5Image.Source = $"{assetPath}{ViewModel.Subcategory5.Image}{fileType}";
            if (ViewModel.Subcategory6 != null) Subcategory6Image.Source = $"{assetPath}{ViewModel.Subcategory6.Image}{fileType}";
        }

        /// <summary>
        /// The toast is skipped if no platform IMessage service is registered; the tile sources are
        /// then reloaded with the new flag.
        /// </summary>
        private void ShowPhotosButton_Clicked(object sender, EventArgs e)
        {
            //invert position
            ViewModel.ShowPhotosOn = !ViewModel.ShowPhotosOn;
            var message = Xamarin.Forms.DependencyService.Get<IMessage>();
            if (ViewModel.ShowPhotosOn) message?.ShortAlert("Show Photos On");
            else message?.ShortAlert("Show Photos Off");

            SetImageButtonSource(ViewModel.ShowPhotosOn);
        }

        /// <summary>
        /// This flips the view model's QuizModeOn, while the toast text is chosen from
        /// Settings.QuizModeOn; no images or layout change here.
        /// </summary>
        private void QuizButton_Clicked(object sender, EventArgs e)
        {
            //invert position
            ViewModel.QuizModeOn = !ViewModel.QuizModeOn;
            var message = Xamarin.Forms.DependencyService.Get<IMessage>();
            if (message != null)
            {
                if (Settings.QuizModeOn) message?.ShortAlert("Quiz Mode On");
                else message?.ShortAlert("Quiz Mode Off");
            }
        }
    }
}
