/*
 * Arranges the page by device orientation. The constructor binds a new SoundsViewModel and hooks
 * SizeChanged, so each resize reruns the orientation check. That check flips OuterStack's
 * direction and places the toolbar stack and home button using view-model ToolbarHeight bounds.
 * The home button pops this page.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FirstBritishWords
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SoundsPage : ContentPage
	{
		SoundsViewModel ViewModel { get; set; }

		public SoundsPage()
		{
			InitializeComponent();

			ViewModel = new SoundsViewModel();
			this.BindingContext = ViewModel;
			// Layout is first applied when SizeChanged fires, not in the constructor.
			SizeChanged += PageSizeChanged;
		}

		private void SetBottomToolBarStackDefaults()
		{
			// PositionProportional makes x and y fractions of the free space while size stays
			// absolute, so the toolbar sits top-left, auto width, ToolbarHeight tall.
			AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(0.0, 0.0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

			AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
			// x 0.5 centres the square home button along the top.
			AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(0.5, 0.0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
		}

		private void SetBottomToolBarStackLandscape()
		{
			AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(1.0, 0.0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));

			AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
			// x 1.0, y 0.5 pins it to the right edge, vertically centred.
			AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(1.0, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
		}

		private void PageSizeChanged(object sender, EventArgs e)
		{
			SetupLayout();
		}

		private void SetupLayout()
		{
			var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;

			// This reads the whole display, not the page, and equal sides count as landscape.
			var isPortrait = mainDisplayInfo.Height > mainDisplayInfo.Width;

			if (isPortrait == false)
            {
				// Landscape

				if (OuterStack.Orientation == StackOrientation.Vertical)
                {
					OuterStack.Orientation = StackOrientation.Horizontal;
				}


				SetBottomToolBarStackLandscape();
			}
			else
            {
				// Portrait

				if (OuterStack.Orientation == StackOrientation.Horizontal)
                {
					OuterStack.Orientation = StackOrientation.Vertical;
				}


				SetBottomToolBarStackDefaults();
			}
		}

		private async void HomeButton_Clicked(object sender, EventArgs e)
		{
			await Navigation.PopAsync();
        }
	}
}
