/*
 * A page with two sliders, for toolbar height and label height, whose values live in a
 * LayoutViewModel that is the page's binding context. It keeps a card label's font size in step
 * with its container. The constructor builds the view model, sets each slider's step size and
 * resets any height outside its allowed range. Moving the label slider sets the container's height
 * and forces a layout pass. That raises the container's layout and size events, and both events
 * recompute the label's font size.
 */
using System;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FirstBritishWords
    {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LayoutPage : ContentPage
        {

        LayoutViewModel ViewModel { get; set; }

        public LayoutPage(bool showText = true)
            {
            InitializeComponent();

            ViewModel = new LayoutViewModel() { ShowText = showText };

            BindingContext = ViewModel;

            // The step divides the toolbar range into thirds, so a range of 40 to 100 gives steps
            // of 20 and four stops.
            ToolbarHeightSlider.Increment = (ViewModel.MaximumToolbarHeight - ViewModel.MinimumToolbarHeight) / 3;

            // A stored height outside the allowed range sends the slider to its minimum.
            if (ViewModel.ToolbarHeight > ViewModel.MaximumToolbarHeight ||
                ViewModel.ToolbarHeight < ViewModel.MinimumToolbarHeight)
                ToolbarHeightSlider.Value = ToolbarHeightSlider.Minimum;

            // The label range is split into quarters, giving five stops.
            LabelHeightSlider.Increment = (ViewModel.MaximumLabelHeight - ViewModel.MinimumLabelHeight) / 4;

            if (ViewModel.LabelHeight > ViewModel.MaximumLabelHeight ||
                ViewModel.LabelHeight < ViewModel.MinimumLabelHeight)
                LabelHeightSlider.Value = LabelHeightSlider.Minimum;
            }

        void CardLabelContainer_LayoutChanged(object sender, EventArgs e)
            {
            System.Console.WriteLine("CardLabelContainer_LayoutChanged");
            View senderView = (View)sender;

            Label cardLabel = senderView.FindByName<Label>("CardLabel");
            // The font size comes from the container, the label, the main page's width and the
            // current label height.
            cardLabel.FontSize = LabelFontResizer.ResizeLabelFont(senderView, cardLabel, Application.Current.MainPage.Width, ViewModel.LabelHeight);
            }

        private async void HomeButton_Tapped(object sender, EventArgs e)
            {           
            await Navigation.PopAsync();            
            }

        private void LabelHeightSlider_ValueChanged(object sender, ValueChangedEventArgs e)
            {
            System.Console.WriteLine("LabelHeightSlider_ValueChanged");
            // Resizing is queued on the main thread, because view properties are changed here.
            Device.BeginInvokeOnMainThread(new Action(() =>
                {
                CardLabelContainer.HeightRequest = ViewModel.LabelHeight;
                CardLabelContainer.ForceLayout();
                ForceLayout();
                }));
            }

        /// <summary>
        /// Same recalculation as the layout handler, so a size change without a layout event still
        /// resizes the font.
        /// </summary>
        void CardLabelContainer_SizeChanged(object sender, EventArgs e)
            {
            System.Console.WriteLine("CardLabelContainer_SizeChanged");
            View senderView = (View)sender;

            Label cardLabel = senderView.FindByName<Label>("CardLabel");
            cardLabel.FontSize = LabelFontResizer.ResizeLabelFont(senderView, cardLabel, Application.Current.MainPage.Width, ViewModel.LabelHeight);
            }
        }        
    }
