// Stand-in for Xamarin.Forms: Application, Page, ContentPage and NavigationPage. A shown page has the screen's size;
// pushing and popping lay the new page out and send Disappearing/Appearing; dialogs are asked through Stubs.DeviceHost.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Stubs;

namespace Xamarin.Forms
{
	public interface INavigation
	{
		IReadOnlyList<Page> NavigationStack { get; }

		Task PushAsync(Page page);

		Task<Page> PopAsync();
	}

	public class Page : VisualElement
	{
		public Page()
		{
			Navigation = new PageNavigation(this);
		}

		/// <summary>The navigation of the NavigationPage the page is in.</summary>
		public INavigation Navigation { get; }

		public event EventHandler Appearing;
		public event EventHandler Disappearing;

		protected virtual void OnAppearing()
		{
		}

		protected virtual void OnDisappearing()
		{
		}

		protected virtual bool OnBackButtonPressed()
		{
			return false;
		}

		public bool SendBackButtonPressed()
		{
			return OnBackButtonPressed();
		}

		internal virtual void SendAppearing()
		{
			OnAppearing();
			Appearing?.Invoke(this, EventArgs.Empty);
		}

		internal virtual void SendDisappearing()
		{
			OnDisappearing();
			Disappearing?.Invoke(this, EventArgs.Empty);
		}

		public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
		{
			var answer = DeviceHost.Ask($"{title} | {message} | [{accept}] [{cancel}]");
			return Task.FromResult(answer == accept);
		}

		public Task<string> DisplayPromptAsync(string title, string message, string accept = "OK", string cancel = "Cancel", string placeholder = null, int maxLength = -1, Keyboard keyboard = null, string initialValue = "")
		{
			// The placeholder, maxLength, keyboard and initialValue are ignored here;
			// Xamarin.Forms uses them in the prompt.
			var answer = DeviceHost.Ask($"{title} | {message} | [{accept}] [{cancel}]");
			return Task.FromResult(answer == null || answer == cancel ? null : answer);
		}

		public Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
		{
			var choices = buttons.Concat(new[] { destruction, cancel }).Where(b => b != null).Select(b => $"[{b}]");
			return Task.FromResult(DeviceHost.Ask($"{title} | {string.Join(" ", choices)}"));
		}

		sealed class PageNavigation : INavigation
		{
			readonly Page page;

			public PageNavigation(Page page)
			{
				this.page = page;
			}

			NavigationPage Host
			{
				get
				{
					for (Element element = page; element != null; element = element.Parent)
						if (element is NavigationPage navigationPage)
							return navigationPage;
					throw new InvalidOperationException("The page is not in a NavigationPage.");
				}
			}

			public IReadOnlyList<Page> NavigationStack => Host.Stack;

			public Task PushAsync(Page page) => Host.PushAsync(page);

			public Task<Page> PopAsync() => Host.PopAsync();
		}
	}

	[ContentProperty(nameof(Content))]
	public class ContentPage : Page
	{
		View content;

		public View Content
		{
			get => content;
			set => ReplaceChild(ref content, value);
		}

		public override IEnumerable<Element> LogicalChildren => content == null ? Enumerable.Empty<Element>() : new Element[] { content };
	}

	public class NavigationPage : Page
	{
		public static readonly BindableProperty HasNavigationBarProperty = BindableProperty.CreateAttached("HasNavigationBar", typeof(bool), typeof(NavigationPage), true);

		readonly List<Page> stack = new List<Page>();

		public NavigationPage(Page root)
		{
			stack.Add(root);
			root.Parent = this;
		}

		public Page CurrentPage => stack[stack.Count - 1];

		internal IReadOnlyList<Page> Stack => stack;

		/// <summary>Only the page on top is shown.</summary>
		public override IEnumerable<Element> LogicalChildren => new Element[] { CurrentPage };

		/// <summary>
		/// A page that already has a parent, even one already on this stack, is pushed again here.
		/// Xamarin.Forms refuses a page that already has a parent.
		/// </summary>
		public Task PushAsync(Page page)
		{
			var below = CurrentPage;
			stack.Add(page);
			page.Parent = this;
			var (width, height) = LayoutPass.Screen;
			LayoutPass.Run(page, width, height);
			below.SendDisappearing();
			page.SendAppearing();
			return Task.CompletedTask;
		}

		public Task<Page> PopAsync()
		{
			if (stack.Count < 2)
				return Task.FromResult<Page>(null);
			var page = CurrentPage;
			stack.RemoveAt(stack.Count - 1);
			page.SendDisappearing();
			page.Parent = null;
			var (width, height) = LayoutPass.Screen;
			LayoutPass.Run(CurrentPage, width, height);
			CurrentPage.SendAppearing();
			return Task.FromResult(page);
		}

		protected override bool OnBackButtonPressed()
		{
			if (CurrentPage.SendBackButtonPressed())
				return true;
			if (stack.Count < 2)
				return false;
			PopAsync();
			return true;
		}

		internal override void SendAppearing()
		{
			base.SendAppearing();
			CurrentPage.SendAppearing();
		}

		internal override void SendDisappearing()
		{
			CurrentPage.SendDisappearing();
			base.SendDisappearing();
		}
	}

	public class Application : Element
	{
		Page mainPage;
		ResourceDictionary resources;

		public Application()
		{
			Current = this;
		}

		/// <summary>The running app; each new Application takes its place, and it may be set back to null.</summary>
		public static Application Current { get; set; }

		public Page MainPage
		{
			get => mainPage;
			set
			{
				if (mainPage != null)
					RemoveChild(mainPage);
				mainPage = value;
				if (value != null)
					value.Parent = this;
			}
		}

		public ResourceDictionary Resources
		{
			get => resources ??= new ResourceDictionary();
			set => resources = value;
		}

		public override IEnumerable<Element> LogicalChildren => mainPage == null ? Enumerable.Empty<Element>() : new Element[] { mainPage };

		protected virtual void OnStart()
		{
		}

		protected virtual void OnSleep()
		{
		}

		protected virtual void OnResume()
		{
		}

		internal void SendStart()
		{
			OnStart();
		}
	}
}
