// Stand-in for Xamarin.Forms: the element tree (Element, VisualElement, View, Layout), XAML name scopes, and a plain
// layout pass: no drawing; a shown page gets the screen's size and every view its size request, else its parent's size.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Stubs;

namespace Xamarin.Forms
{
	public class Element : BindableObject
	{
		Element parent;

		public Element Parent
		{
			get => parent;
			set
			{
				if (parent == value)
					return;
				parent = value;
				if (value != null)
					SetBindingContext(value.BindingContext, false);
				OnParentSet();
			}
		}

		/// <summary>The x:Name the element was given in XAML.</summary>
		public string StyleId { get; set; }

		/// <summary>What the element shows inside it: a page's content, a layout's children, a carousel's current card.</summary>
		public virtual IEnumerable<Element> LogicalChildren => Enumerable.Empty<Element>();

		internal Internals.NameScope NameScope { get; set; }

		internal override IEnumerable<BindableObject> BindingChildren => LogicalChildren;

		/// <summary>The element of that x:Name in the nearest XAML load above this element: its page's, or its DataTemplate instance's.</summary>
		public T FindByName<T>(string name)
		{
			for (var element = this; element != null; element = element.Parent)
				if (element.NameScope != null)
					return element.NameScope.Find(name) is T found ? found : default;
			return default;
		}

		protected virtual void OnParentSet()
		{
		}

		internal void AddChild(Element child)
		{
			child.Parent = this;
			LayoutPass.OnChildAdded(this, child);
		}

		internal void RemoveChild(Element child)
		{
			if (child.Parent == this)
				child.Parent = null;
		}

		/// <summary>Puts the view in the slot (a page's or frame's Content) in place of the one there.</summary>
		internal void ReplaceChild(ref View slot, View view)
		{
			if (slot == view)
				return;
			if (slot != null)
				RemoveChild(slot);
			slot = view;
			if (view != null)
				AddChild(view);
		}
	}

	public class VisualElement : Element
	{
		public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create(nameof(WidthRequest), typeof(double), typeof(VisualElement), -1d);
		public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create(nameof(HeightRequest), typeof(double), typeof(VisualElement), -1d);
		public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(VisualElement), true);
		public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(VisualElement), Color.Default);

		ResourceDictionary resources;

		public double Width { get; internal set; } = -1;
		public double Height { get; internal set; } = -1;

		public double WidthRequest
		{
			get => (double)GetValue(WidthRequestProperty);
			set => SetValue(WidthRequestProperty, value);
		}

		public double HeightRequest
		{
			get => (double)GetValue(HeightRequestProperty);
			set => SetValue(HeightRequestProperty, value);
		}

		public bool IsVisible
		{
			get => (bool)GetValue(IsVisibleProperty);
			set => SetValue(IsVisibleProperty, value);
		}

		public Color BackgroundColor
		{
			get => (Color)GetValue(BackgroundColorProperty);
			set => SetValue(BackgroundColorProperty, value);
		}

		// bindable, as in Xamarin.Forms: an animation's change raises PropertyChanged
		public static readonly BindableProperty OpacityProperty = BindableProperty.Create(nameof(Opacity), typeof(double), typeof(VisualElement), 1d);
		public static readonly BindableProperty ScaleProperty = BindableProperty.Create(nameof(Scale), typeof(double), typeof(VisualElement), 1d);
		public static readonly BindableProperty RotationProperty = BindableProperty.Create(nameof(Rotation), typeof(double), typeof(VisualElement), 0d);
		public static readonly BindableProperty RotationXProperty = BindableProperty.Create(nameof(RotationX), typeof(double), typeof(VisualElement), 0d);
		public static readonly BindableProperty RotationYProperty = BindableProperty.Create(nameof(RotationY), typeof(double), typeof(VisualElement), 0d);

		public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
		public double Scale { get => (double)GetValue(ScaleProperty); set => SetValue(ScaleProperty, value); }
		public double Rotation { get => (double)GetValue(RotationProperty); set => SetValue(RotationProperty, value); }
		public double RotationX { get => (double)GetValue(RotationXProperty); set => SetValue(RotationXProperty, value); }
		public double RotationY { get => (double)GetValue(RotationYProperty); set => SetValue(RotationYProperty, value); }

		public ResourceDictionary Resources
		{
			get => resources ??= new ResourceDictionary();
			set => resources = value;
		}

		internal ResourceDictionary ResourcesOrNull => resources;

		public event EventHandler SizeChanged;

		/// <summary>Lays the element's subtree out again within its current size.</summary>
		public void ForceLayout()
		{
			if (Width >= 0 && Height >= 0)
				LayoutPass.Run(this, Width, Height);
		}

		public virtual SizeRequest Measure(double widthConstraint, double heightConstraint)
		{
			// No content is measured here: the result is WidthRequest and HeightRequest where set,
			// else the current size (0 before any layout). Xamarin.Forms measures the view's
			// content through the platform.
			return new SizeRequest(new Size(WidthRequest >= 0 ? WidthRequest : Math.Max(Width, 0), HeightRequest >= 0 ? HeightRequest : Math.Max(Height, 0)));
		}

		internal virtual void OnSizeAllocated()
		{
			SizeChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	public class View : VisualElement
	{
		public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create(nameof(HorizontalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);
		public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create(nameof(VerticalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);

		public LayoutOptions HorizontalOptions
		{
			get => (LayoutOptions)GetValue(HorizontalOptionsProperty);
			set => SetValue(HorizontalOptionsProperty, value);
		}

		public LayoutOptions VerticalOptions
		{
			get => (LayoutOptions)GetValue(VerticalOptionsProperty);
			set => SetValue(VerticalOptionsProperty, value);
		}

		public IList<IGestureRecognizer> GestureRecognizers { get; } = new List<IGestureRecognizer>();
	}

	public abstract class Layout : View
	{
		public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(Layout));

		public Thickness Padding
		{
			get => (Thickness)GetValue(PaddingProperty);
			set => SetValue(PaddingProperty, value);
		}

		public event EventHandler LayoutChanged;

		internal override void OnSizeAllocated()
		{
			base.OnSizeAllocated();
			// This is raised only when the layout's own size changed in a layout pass.
			// Xamarin.Forms raises LayoutChanged when its children's layout changes.
			LayoutChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	[ContentProperty(nameof(Children))]
	public abstract class Layout<T> : Layout where T : View
	{
		readonly ElementCollection<T> children;

		protected Layout()
		{
			children = CreateChildren();
		}

		public IList<T> Children => children;

		public override IEnumerable<Element> LogicalChildren => children;

		internal virtual ElementCollection<T> CreateChildren()
		{
			return new ElementCollection<T>(this);
		}
	}

	/// <summary>A layout's children: adding one makes the layout its parent (and lays it out if the layout has a size).</summary>
	public class ElementCollection<T> : Collection<T> where T : Element
	{
		readonly Element owner;

		internal ElementCollection(Element owner)
		{
			this.owner = owner;
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			owner.AddChild(item);
		}

		protected override void SetItem(int index, T item)
		{
			owner.RemoveChild(this[index]);
			base.SetItem(index, item);
			owner.AddChild(item);
		}

		protected override void RemoveItem(int index)
		{
			var item = this[index];
			base.RemoveItem(index);
			owner.RemoveChild(item);
		}

		protected override void ClearItems()
		{
			var items = this.ToList();
			base.ClearItems();
			foreach (var item in items)
				owner.RemoveChild(item);
		}
	}

	static class LayoutPass
	{
		/// <summary>The screen in device-independent units.</summary>
		internal static (double Width, double Height) Screen => (DeviceHost.ScreenWidth / DeviceHost.Density, DeviceHost.ScreenHeight / DeviceHost.Density);

		/// <summary>Gives the subtree its sizes first, then raises SizeChanged (and LayoutChanged) where a size changed.</summary>
		internal static void Run(Element root, double width, double height)
		{
			Device.RunDeferred();
			var changed = new List<VisualElement>();
			Assign(root, width, height, changed);
			foreach (var element in changed)
				element.OnSizeAllocated();
		}

		internal static void OnChildAdded(Element parent, Element child)
		{
			if (parent is VisualElement visual && visual.Width >= 0 && visual.Height >= 0)
			{
				var (width, height) = SizeOf(child, visual.Width, visual.Height);
				Run(child, width, height);
			}
		}

		static void Assign(Element element, double width, double height, List<VisualElement> changed)
		{
			if (element is VisualElement visual && (visual.Width != width || visual.Height != height))
			{
				visual.Width = width;
				visual.Height = height;
				changed.Add(visual);
			}
			foreach (var child in element.LogicalChildren.ToList())
			{
				var (childWidth, childHeight) = SizeOf(child, width, height);
				Assign(child, childWidth, childHeight, changed);
			}
		}

		/// <summary>
		/// A child gets its size request or else its parent's whole size. Padding, LayoutOptions,
		/// stacking, grid cells and AbsoluteLayout bounds play no part, unlike Xamarin.Forms, which
		/// places children by them.
		/// </summary>
		static (double, double) SizeOf(Element child, double width, double height)
		{
			return child is VisualElement visual
				? (visual.WidthRequest >= 0 ? visual.WidthRequest : width, visual.HeightRequest >= 0 ? visual.HeightRequest : height)
				: (width, height);
		}
	}
}

namespace Xamarin.Forms.Internals
{
	/// <summary>The x:Name values of one XAML load: a page's, or one DataTemplate instance's (whose x:Reference also sees the page's).</summary>
	public sealed class NameScope
	{
		readonly Dictionary<string, object> names = new Dictionary<string, object>();
		readonly NameScope outer;

		internal NameScope(NameScope outer)
		{
			this.outer = outer;
		}

		internal void Register(string name, object item)
		{
			if (names.ContainsKey(name))
				throw new ArgumentException($"The x:Name {name} is used twice in one XAML.");
			names[name] = item;
		}

		internal object Find(string name)
		{
			return names.TryGetValue(name, out var item) ? item : null;
		}

		internal object FindWithOuter(string name)
		{
			return Find(name) ?? outer?.FindWithOuter(name);
		}
	}
}
