/*
 * Shows a page where a picker, filled from the view model's colour dictionary, sets a label's
 * colour and text colour from the chosen entry's pair. Toggle and picker captions use UK spelling
 * only for the UK region. Each page size change re-reads the device display and switches the outer
 * stack orientation and toolbar placement between portrait and landscape. The home button pops the
 * page off the navigation stack.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FirstBritishWords
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColoursPage : ContentPage
    {
        private ColoursViewModel ViewModel { get; set; }
        public ColoursPage(bool showText = true, RegionEnum region = RegionEnum.UK)
        {
            InitializeComponent();

            // Any region other than UK gets the US spellings.
            ViewModel = new ColoursViewModel
            {
                ShowText = showText,
                BackgroundColourOnLabel = region == RegionEnum.UK ? "Background Colours On" : "Background Colors On",
                LabelColourLabel = region == RegionEnum.UK ? "Label Colour" : "Label Color",
                ChangeLabelColoursLabel = region == RegionEnum.UK ? "Change Label Colours" : "Change Label Colors"
            };
            BindingContext = ViewModel;

            // Layout is applied only when the page reports a size change, not during construction.
            SizeChanged += PageSizeChanged;

            // Keys are added as the picker text, so the selected item can be used directly to look
            // up its dictionary entry.
            foreach (var itm in ViewModel.AvailableColours.Keys)
            {
                Picker.Items.Add(itm);
            }
        }

        private void SetBottomToolBarStackDefaults()
        {
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            // Proportional position 0,0 pins the toolbar to the top-left; its width sizes to
            // content and its height is fixed at ToolbarHeight.
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(0, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
            // An X of 0.5 centres the button horizontally, and using ToolbarHeight for both width
            // and height keeps it square.
            AbsoluteLayout.SetLayoutBounds(HomeButton,
                new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        private void SetBottomToolBarStackLandscape()
        {
            AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(1, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

            AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
            // Landscape moves the button to the right edge, centred vertically.
            AbsoluteLayout.SetLayoutBounds(HomeButton,
                new Rectangle(1, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
        }

        private void PageSizeChanged(object sender, EventArgs e)
        {
            SetupLayout();
        }

        private void SetupLayout()
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            // Equal width and height count as landscape.
            var isPortrait = mainDisplayInfo.Height > mainDisplayInfo.Width;

            if (!isPortrait)
            {
                if (OuterStack.Orientation == StackOrientation.Vertical)
                {
                    OuterStack.Orientation = StackOrientation.Horizontal;
                }

                SetBottomToolBarStackLandscape();
            }
            else
            {
                if (OuterStack.Orientation == StackOrientation.Horizontal)
                {
                    OuterStack.Orientation = StackOrientation.Vertical;
                }

                SetBottomToolBarStackDefaults();
            }
        }
        private void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var colour = Picker.Items[Picker.SelectedIndex];
            ViewModel.LabelColour = ViewModel.AvailableColours[colour].Item1;
            ViewModel.LabelTextColour = ViewModel.AvailableColours[colour].Item2;
        }

        private async void HomeButton_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
