/*
 * Binds the page to an AnimationViewModel and re-lays out its controls each time the page size
 * changes. On each change it compares display height with width to pick portrait or landscape,
 * sets the outer stack's orientation and moves the toolbar and home button within the absolute
 * layout.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace FirstBritishWords
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AnimationPage : ContentPage
	{
		AnimationViewModel ViewModel { get; set; }
		public AnimationPage ()
		{
			InitializeComponent ();
			ViewModel = new AnimationViewModel ();
			BindingContext = ViewModel;
			// Layout is set only from size changes, so the first arrangement happens when the page
			// first receives a size.
			SizeChanged += PageSizeChanged;
		}
		protected override void OnAppearing()
		{
			base.OnAppearing();
			// A stored delay outside the view model's minimum–maximum range makes the slider fall
			// back to its own minimum.
			if (ViewModel.SlideshowDelay > ViewModel.MaximumSlideshowDelay || ViewModel.SlideshowDelay < ViewModel.MinimumSlideshowDelay)
			{

				SlideshowDelaySlider.Value = SlideshowDelaySlider.Minimum;
			}
		}
		void SetBottomToolBarStackDefaults()
		{
			AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(0, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));
			AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
			// With proportional positions, (0.5, 0) centres the square home button horizontally at
			// the top.
			AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

		}
		void SetBottomToolBarStackLandscape()
		{
			AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(1, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));
			AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
			// Position (1, 0.5) puts the home button at the right edge, vertically centred.
			AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(1, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));

		}
		void PageSizeChanged(object sender, System.EventArgs e)
		{
			SetupLayout();
		}
		void SetupLayout()
		{
			var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
			// A square display, with equal height and width, counts as landscape.
			var isPortrait = mainDisplayInfo.Height > mainDisplayInfo.Width;
			if (!isPortrait)
			{ // landscape
				if (OuterStack.Orientation == StackOrientation.Vertical) OuterStack.Orientation = StackOrientation.Horizontal;
				SetBottomToolBarStackLandscape();

			}
			else
			{
				if (OuterStack.Orientation == StackOrientation.Horizontal) OuterStack.Orientation = StackOrientation.Vertical;
				SetBottomToolBarStackDefaults();
			}
		}

		private async void HomeButton_Clicked(object sender, EventArgs e)
        {
			await Navigation.PopAsync();
        }
	}
}
