// Stand-in for PanCardView (CardsView, CarouselView, their processors and renderer): one card shown at a time, built
// from ItemTemplate for the selected item; a swipe moves one card, with no animation. The slideshow moves on with Device.StartTimer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PanCardView.EventArgs;
using PanCardView.Processors;
using Xamarin.Forms;

namespace PanCardView
{
	public delegate void CardsViewItemAppearingHandler(CardsView view, ItemAppearingEventArgs args);

	public delegate void CardsViewItemDisappearingHandler(CardsView view, ItemDisappearingEventArgs args);

	public class CardsView : View
	{
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CardsView),
			propertyChanged: (bindable, oldValue, newValue) => ((CardsView)bindable).UpdateCurrentView());
		public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CardsView), 0, BindingMode.TwoWay,
			(bindable, oldValue, newValue) => ((CardsView)bindable).OnSelectedIndexChanged((int)oldValue, (int)newValue));
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CardsView),
			propertyChanged: (bindable, oldValue, newValue) => ((CardsView)bindable).UpdateCurrentView());
		public static readonly BindableProperty SlideShowDurationProperty = BindableProperty.Create(nameof(SlideShowDuration), typeof(int), typeof(CardsView), 0,
			propertyChanged: (bindable, oldValue, newValue) => ((CardsView)bindable).StartSlideShow());
		public static readonly BindableProperty IsAutoNavigatingAnimationEnabledProperty = BindableProperty.Create(nameof(IsAutoNavigatingAnimationEnabled), typeof(bool), typeof(CardsView), true);
		/// <summary>
		/// Stored only: Swipe and the slideshow stop at the last card even when this is true,
		/// unlike PanCardView, where a cyclical view moves from the last item back to the first.
		/// </summary>
		public static readonly BindableProperty IsCyclicalProperty = BindableProperty.Create(nameof(IsCyclical), typeof(bool), typeof(CardsView), false);
		/// <summary>
		/// These three are stored only; this stub keeps one card view and builds a new one on every
		/// move, while PanCardView uses them to reuse views and keep cards behind the current one.
		/// </summary>
		public static readonly BindableProperty IsViewReusingEnabledProperty = BindableProperty.Create(nameof(IsViewReusingEnabled), typeof(bool), typeof(CardsView), true);
		public static readonly BindableProperty BackViewsDepthProperty = BindableProperty.Create(nameof(BackViewsDepth), typeof(int), typeof(CardsView), 1);
		public static readonly BindableProperty DesiredMaxChildrenCountProperty = BindableProperty.Create(nameof(DesiredMaxChildrenCount), typeof(int), typeof(CardsView), 0);

		int slideShowRun;

		public IEnumerable ItemsSource
		{
			get => (IEnumerable)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		public int SelectedIndex
		{
			get => (int)GetValue(SelectedIndexProperty);
			set => SetValue(SelectedIndexProperty, value);
		}

		public DataTemplate ItemTemplate
		{
			get => (DataTemplate)GetValue(ItemTemplateProperty);
			set => SetValue(ItemTemplateProperty, value);
		}

		/// <summary>Milliseconds between cards of the slideshow; 0 stops it.</summary>
		public int SlideShowDuration
		{
			get => (int)GetValue(SlideShowDurationProperty);
			set => SetValue(SlideShowDurationProperty, value);
		}

		public bool IsAutoNavigatingAnimationEnabled
		{
			get => (bool)GetValue(IsAutoNavigatingAnimationEnabledProperty);
			set => SetValue(IsAutoNavigatingAnimationEnabledProperty, value);
		}

		public bool IsCyclical
		{
			get => (bool)GetValue(IsCyclicalProperty);
			set => SetValue(IsCyclicalProperty, value);
		}

		public bool IsViewReusingEnabled
		{
			get => (bool)GetValue(IsViewReusingEnabledProperty);
			set => SetValue(IsViewReusingEnabledProperty, value);
		}

		public int BackViewsDepth
		{
			get => (int)GetValue(BackViewsDepthProperty);
			set => SetValue(BackViewsDepthProperty, value);
		}

		public int DesiredMaxChildrenCount
		{
			get => (int)GetValue(DesiredMaxChildrenCountProperty);
			set => SetValue(DesiredMaxChildrenCountProperty, value);
		}

		/// <summary>The card shown: ItemTemplate's content for the selected item, which is its BindingContext.</summary>
		public View CurrentView { get; private set; }

		public override IEnumerable<Element> LogicalChildren => CurrentView == null ? Enumerable.Empty<Element>() : new Element[] { CurrentView };

		public event CardsViewItemAppearingHandler ItemAppearing;
		public event CardsViewItemDisappearingHandler ItemDisappearing;

		List<object> Items => ItemsSource?.Cast<object>().ToList() ?? new List<object>();

		object ItemAt(int index)
		{
			var items = Items;
			return index >= 0 && index < items.Count ? items[index] : null;
		}

		void OnSelectedIndexChanged(int oldIndex, int newIndex)
		{
			// the selection moves: not so when it only follows a new BindingContext
			var moving = ItemsSource != null && !IsApplyingBindingContext;
			if (moving)
				ItemDisappearing?.Invoke(this, new ItemDisappearingEventArgs(ItemAt(oldIndex), oldIndex));
			UpdateCurrentView();
			if (moving)
				ItemAppearing?.Invoke(this, new ItemAppearingEventArgs(ItemAt(newIndex), newIndex));
		}

		/// <summary>A user's pan: to the next card (1) or the previous (-1); at either end it stays.</summary>
		public void Swipe(int step)
		{
			var index = SelectedIndex + step;
			if (index >= 0 && index < Items.Count)
				SelectedIndex = index;
		}

		void UpdateCurrentView()
		{
			var old = CurrentView;
			CurrentView = null;
			if (old != null)
			{
				RemoveChild(old);
				old.ReleaseBindings();
			}
			var item = ItemAt(SelectedIndex);
			if (item == null || ItemTemplate == null)
				return;
			var view = (View)ItemTemplate.CreateContent();
			view.BindingContext = item;
			CurrentView = view;
			AddChild(view);
		}

		void StartSlideShow()
		{
			var run = ++slideShowRun;
			if (SlideShowDuration > 0)
				Device.StartTimer(TimeSpan.FromMilliseconds(SlideShowDuration), () => NextCard(run));
		}

		bool NextCard(int run)
		{
			if (run != slideShowRun || !IsShown())
				return false;
			var last = Items.Count - 1;
			if (SelectedIndex < last)
				SelectedIndex++;
			return run == slideShowRun && SelectedIndex < last;
		}

		/// <summary>Still on the screen: its page has not been popped.</summary>
		bool IsShown()
		{
			Element element = this;
			while (element.Parent != null)
				element = element.Parent;
			return element is Application;
		}
	}

	public class CarouselView : CardsView
	{
		public CarouselView()
		{
		}

		/// <summary>
		/// Both processors are ignored, not even kept, unlike PanCardView, where they animate the
		/// front and back cards.
		/// </summary>
		public CarouselView(ICardProcessor frontViewProcessor, ICardProcessor backViewProcessor)
		{
		}
	}
}

namespace PanCardView.EventArgs
{
	public class ItemAppearingEventArgs : System.EventArgs
	{
		public ItemAppearingEventArgs(object item, int index)
		{
			Item = item;
			Index = index;
		}

		public object Item { get; }
		public int Index { get; }
	}

	public class ItemDisappearingEventArgs : System.EventArgs
	{
		public ItemDisappearingEventArgs(object item, int index)
		{
			Item = item;
			Index = index;
		}

		public object Item { get; }
		public int Index { get; }
	}
}

namespace PanCardView.Processors
{
	/// <summary>How a carousel's front or back card moves; only kept here.</summary>
	public interface ICardProcessor
	{
		int AnimationLength { get; set; }
	}

	public class BaseCarouselFrontViewProcessor : ICardProcessor
	{
		public int AnimationLength { get; set; }
	}

	public class BaseCarouselBackViewProcessor : ICardProcessor
	{
		public int AnimationLength { get; set; }
	}
}

namespace PanCardView.Droid
{
	public static class CardsViewRenderer
	{
		public static void Preserve()
		{
		}
	}
}
