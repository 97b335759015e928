/*
 * Shows a settings screen that binds a view model built from the constructor arguments and re-lays
 * itself out each time the page size changes. Orientation comes from the device's main display,
 * and sets both the outer stack direction and where the toolbar and home button sit. Button
 * handlers either open sub-pages, passing on the current ShowText and Region, or ask a yes/no
 * question first and then reset settings, open a browser or share the store link.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace FirstBritishWords
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsPage : ContentPage
	{
		private SettingsViewModel ViewModel { get; set; }

		public SettingsPage(bool showText = true, RegionEnum region = RegionEnum.UK)
		{
			InitializeComponent();
			// Any region other than UK gets the "Colors" spelling.
			ViewModel = new SettingsViewModel { ShowText = showText, Region = region, ColoursLabel = region == RegionEnum.UK ? "Colours" : "Colors"};
			BindingContext = ViewModel;
			// The constructor applies no layout; the first SizeChanged event sets the orientation
			// and toolbar bounds.
			SizeChanged += PageSizeChanged;
		}

		void SetBottomToolBarStackDefaults()
		{
			AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
			// With PositionProportional, x and y are proportions of the layout while width and
			// height stay absolute. Here the toolbar sits at the top-left and the home button is
			// centred horizontally.
			AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(0, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));
			AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(0.5, 0, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
		}

		void SetBottomToolBarStackLandscape()
		{

			AbsoluteLayout.SetLayoutFlags(BottomToolbarStack, AbsoluteLayoutFlags.PositionProportional);
			// An x of 1 puts the element's right edge at the layout's right edge, so in landscape
			// both items move to the right side and the button is vertically centred.
			AbsoluteLayout.SetLayoutBounds(BottomToolbarStack, new Rectangle(1, 0, AbsoluteLayout.AutoSize, ViewModel.ToolbarHeight));
			AbsoluteLayout.SetLayoutFlags(HomeButton, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(HomeButton, new Rectangle(1, 0.5, ViewModel.ToolbarHeight, ViewModel.ToolbarHeight));
		}

		void PageSizeChanged(object sender, EventArgs e)
		{
			SetupLayout();
		}

		void SetupLayout()
		{
			var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
			// A square display, where height equals width, counts as landscape.
			bool isPortrait = mainDisplayInfo.Height > mainDisplayInfo.Width;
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

		async void HomeButton_Clicked(object sender, EventArgs e)
		{
			await Navigation.PopAsync();
		}

		async void RestoreButton_Clicked(object sender, EventArgs e)
		{
			if (await ConfirmAction("Do you want to restore default settings?"))
			{
				// Clearing happens only after a "Yes". The alert shows only if an IMessage service
				// is registered, and the page pops either way.
				Settings.ClearEverything();
				IMessage messenger = DependencyService.Get<IMessage>();
				if (messenger != null) messenger?.LongAlert("Default Settings Restored");
				await Navigation.PopAsync();
			}
		}

		async void LayoutButton_Clicked(object sender, EventArgs e)
		{
			// The sub-page gets the view model's current values, not values re-read from Settings.
			await Navigation.PushAsync(new LayoutPage(ViewModel.ShowText));
		}

		async void ColoursButton_Clicked(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new ColoursPage(ViewModel.ShowText, ViewModel.Region));
		}

		async void SoundsButton_Clicked(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new SoundsPage());
		}

		async void AnimationButton_Clicked(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new AnimationPage());
		}

		async void InfoButton_Clicked(object sender, EventArgs e)
		{
			if (await ConfirmAction("Do you want to view the privacy policy?"))
			{
				string url = "http://www.studio.example";
				await Browser.OpenAsync(new Uri(url));
			}
		}

		/// <summary>
		/// DisplayAlert returns true for the "Yes" button and false for "No".
		/// </summary>
		async Task<bool> ConfirmAction(string requestedAction)
		{
			bool answer = await DisplayAlert("Please answer this question", requestedAction, "Yes", "No");
			if (answer) return true;
			return false;
		}

		async void RatingButton_Clicked(object sender, EventArgs e)
		{
			// The store name and link come from the platform's IAppConfiguration service.
			if (await ConfirmAction("Do you want to rate this app on " + DependencyService.Get<IAppConfiguration>().GetStoreName() + "?"))
			{
				await Browser.OpenAsync(new Uri(DependencyService.Get<IAppConfiguration>().GetThisStoreLink()));
			}
		}

		async void ShareButton_Clicked(object sender, EventArgs e)
		{
			await ShareUri(DependencyService.Get<IAppConfiguration>().GetThisStoreLink());
		}

		async Task ShareUri(string uri)
		{
			// Declining the question skips the share sheet and does nothing else.
			if (await ConfirmAction("Do you want to share the link to this app?"))
			{
				await Share.RequestAsync(new ShareTextRequest
				{
					Uri = uri,
					Title = "Share link to app"
				});
			}
		}
	}
}
