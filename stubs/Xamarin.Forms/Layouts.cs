// Stand-in for Xamarin.Forms: the layouts the app uses (StackLayout, Grid with its row and column definitions,
// AbsoluteLayout with layout bounds and flags, Frame); they keep their settings, the layout pass sizes their children.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Xamarin.Forms
{
	public class StackLayout : Layout<View>
	{
		public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(StackOrientation), typeof(StackLayout), StackOrientation.Vertical);
		public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing), typeof(double), typeof(StackLayout), 6d);

		public StackOrientation Orientation
		{
			get => (StackOrientation)GetValue(OrientationProperty);
			set => SetValue(OrientationProperty, value);
		}

		public double Spacing
		{
			get => (double)GetValue(SpacingProperty);
			set => SetValue(SpacingProperty, value);
		}
	}

	public class Grid : Layout<View>
	{
		public static readonly BindableProperty RowProperty = BindableProperty.CreateAttached("Row", typeof(int), typeof(Grid), 0);
		public static readonly BindableProperty ColumnProperty = BindableProperty.CreateAttached("Column", typeof(int), typeof(Grid), 0);
		public static readonly BindableProperty RowSpanProperty = BindableProperty.CreateAttached("RowSpan", typeof(int), typeof(Grid), 1);
		public static readonly BindableProperty ColumnSpanProperty = BindableProperty.CreateAttached("ColumnSpan", typeof(int), typeof(Grid), 1);
		public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create(nameof(RowSpacing), typeof(double), typeof(Grid), 6d);
		public static readonly BindableProperty ColumnSpacingProperty = BindableProperty.Create(nameof(ColumnSpacing), typeof(double), typeof(Grid), 6d);

		public Grid()
		{
			RowDefinitions = new DefinitionCollection<RowDefinition>(this);
			ColumnDefinitions = new DefinitionCollection<ColumnDefinition>(this);
		}

		public new GridChildren Children => (GridChildren)base.Children;

		public DefinitionCollection<RowDefinition> RowDefinitions { get; }
		public DefinitionCollection<ColumnDefinition> ColumnDefinitions { get; }

		public double RowSpacing
		{
			get => (double)GetValue(RowSpacingProperty);
			set => SetValue(RowSpacingProperty, value);
		}

		public double ColumnSpacing
		{
			get => (double)GetValue(ColumnSpacingProperty);
			set => SetValue(ColumnSpacingProperty, value);
		}

		internal override IEnumerable<BindableObject> BindingChildren => base.BindingChildren.Concat(RowDefinitions).Concat(ColumnDefinitions);

		internal override ElementCollection<View> CreateChildren()
		{
			return new GridChildren(this);
		}

		public static int GetRow(BindableObject bindable) => (int)bindable.GetValue(RowProperty);
		public static void SetRow(BindableObject bindable, int value) => bindable.SetValue(RowProperty, value);
		public static int GetColumn(BindableObject bindable) => (int)bindable.GetValue(ColumnProperty);
		public static void SetColumn(BindableObject bindable, int value) => bindable.SetValue(ColumnProperty, value);
		public static int GetRowSpan(BindableObject bindable) => (int)bindable.GetValue(RowSpanProperty);
		public static void SetRowSpan(BindableObject bindable, int value) => bindable.SetValue(RowSpanProperty, value);
		public static int GetColumnSpan(BindableObject bindable) => (int)bindable.GetValue(ColumnSpanProperty);
		public static void SetColumnSpan(BindableObject bindable, int value) => bindable.SetValue(ColumnSpanProperty, value);

		public sealed class GridChildren : ElementCollection<View>
		{
			internal GridChildren(Grid grid) : base(grid)
			{
			}

			/// <summary>
			/// Negative columns and rows are not checked here; Xamarin.Forms throws
			/// ArgumentOutOfRangeException for them.
			/// </summary>
			public void Add(View view, int left, int top)
			{
				SetColumn(view, left);
				SetRow(view, top);
				Add(view);
			}

			/// <summary>
			/// There is no check that right exceeds left or bottom exceeds top, so a span can be 0
			/// or negative. Xamarin.Forms throws ArgumentOutOfRangeException when right ≤ left or
			/// bottom ≤ top. Example: left 2, right 1 gives a ColumnSpan of -1.
			/// </summary>
			public void Add(View view, int left, int right, int top, int bottom)
			{
				SetColumn(view, left);
				SetRow(view, top);
				SetColumnSpan(view, right - left);
				SetRowSpan(view, bottom - top);
				Add(view);
			}
		}
	}

	/// <summary>A grid's row or column definitions; they take the grid's BindingContext.</summary>
	public sealed class DefinitionCollection<T> : Collection<T> where T : BindableObject
	{
		readonly Grid grid;

		internal DefinitionCollection(Grid grid)
		{
			this.grid = grid;
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			item.SetBindingContext(grid.BindingContext, false);
		}

		protected override void SetItem(int index, T item)
		{
			base.SetItem(index, item);
			item.SetBindingContext(grid.BindingContext, false);
		}
	}

	public sealed class RowDefinition : BindableObject
	{
		public static readonly BindableProperty HeightProperty = BindableProperty.Create(nameof(Height), typeof(GridLength), typeof(RowDefinition), GridLength.Star);

		public GridLength Height
		{
			get => (GridLength)GetValue(HeightProperty);
			set => SetValue(HeightProperty, value);
		}
	}

	public sealed class ColumnDefinition : BindableObject
	{
		public static readonly BindableProperty WidthProperty = BindableProperty.Create(nameof(Width), typeof(GridLength), typeof(ColumnDefinition), GridLength.Star);

		public GridLength Width
		{
			get => (GridLength)GetValue(WidthProperty);
			set => SetValue(WidthProperty, value);
		}
	}

	public class AbsoluteLayout : Layout<View>
	{
		public const double AutoSize = -1;

		public static readonly BindableProperty LayoutBoundsProperty = BindableProperty.CreateAttached("LayoutBounds", typeof(Rectangle), typeof(AbsoluteLayout), new Rectangle(0, 0, AutoSize, AutoSize));
		public static readonly BindableProperty LayoutFlagsProperty = BindableProperty.CreateAttached("LayoutFlags", typeof(AbsoluteLayoutFlags), typeof(AbsoluteLayout), AbsoluteLayoutFlags.None);

		public static Rectangle GetLayoutBounds(BindableObject bindable) => (Rectangle)bindable.GetValue(LayoutBoundsProperty);
		public static void SetLayoutBounds(BindableObject bindable, Rectangle bounds) => bindable.SetValue(LayoutBoundsProperty, bounds);
		public static void SetLayoutFlags(BindableObject bindable, AbsoluteLayoutFlags flags) => bindable.SetValue(LayoutFlagsProperty, flags);
	}

	/// <summary>
	/// A Frame's Padding keeps Layout's default of 0 here, where Xamarin.Forms gives a Frame 20 on
	/// each side.
	/// </summary>
	[ContentProperty(nameof(Content))]
	public class Frame : Layout
	{
		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(Frame), Color.Default);

		View content;

		public Color BorderColor
		{
			get => (Color)GetValue(BorderColorProperty);
			set => SetValue(BorderColorProperty, value);
		}

		public View Content
		{
			get => content;
			set => ReplaceChild(ref content, value);
		}

		public override IEnumerable<Element> LogicalChildren => content == null ? Enumerable.Empty<Element>() : new Element[] { content };
	}
}
