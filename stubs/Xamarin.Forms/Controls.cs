// Stand-in for Xamarin.Forms: the controls the app uses (Label, ImageButton, Switch, Stepper, Picker), the tap gesture,
// image sources and the animations, which end at once at their target. A user's action is a call:
// ImageButton.SendClicked(), TapGestureRecognizer.SendTapped(view), or setting IsToggled, Value or SelectedIndex.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
	public class Label : View
	{
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Label));
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Label), Color.Default);
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Label), 14d);
		public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(Label));
		public static readonly BindableProperty MaxLinesProperty = BindableProperty.Create(nameof(MaxLines), typeof(int), typeof(Label), -1);
		public static readonly BindableProperty LineBreakModeProperty = BindableProperty.Create(nameof(LineBreakMode), typeof(LineBreakMode), typeof(Label), LineBreakMode.WordWrap);

		public string Text
		{
			get => (string)GetValue(TextProperty);
			set => SetValue(TextProperty, value);
		}

		public Color TextColor
		{
			get => (Color)GetValue(TextColorProperty);
			set => SetValue(TextColorProperty, value);
		}

		public double FontSize
		{
			get => (double)GetValue(FontSizeProperty);
			set => SetValue(FontSizeProperty, value);
		}

		public string FontFamily
		{
			get => (string)GetValue(FontFamilyProperty);
			set => SetValue(FontFamilyProperty, value);
		}

		public int MaxLines
		{
			get => (int)GetValue(MaxLinesProperty);
			set => SetValue(MaxLinesProperty, value);
		}

		public LineBreakMode LineBreakMode
		{
			get => (LineBreakMode)GetValue(LineBreakModeProperty);
			set => SetValue(LineBreakModeProperty, value);
		}

		/// <summary>The text's size on one line: it grows with the font size and the text's length.</summary>
		public override SizeRequest Measure(double widthConstraint, double heightConstraint)
		{
			// Xamarin.Forms asks the platform to lay the text out within widthConstraint; here the
			// constraints, wrapping and MaxLines are ignored, so "Hello" at size 14 always
			// measures 5 × 14 × 0.6 = 42 wide by 14 × 1.2 = 16.8 high.
			return new SizeRequest(new Size((Text?.Length ?? 0) * FontSize * 0.6, FontSize * 1.2));
		}
	}

	public class ImageButton : View
	{
		public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(ImageButton));
		public static readonly BindableProperty AspectProperty = BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(ImageButton), Aspect.AspectFit);

		public ImageSource Source
		{
			get => (ImageSource)GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}

		public Aspect Aspect
		{
			get => (Aspect)GetValue(AspectProperty);
			set => SetValue(AspectProperty, value);
		}

		public event EventHandler Clicked;

		/// <summary>The user taps the button.</summary>
		public void SendClicked()
		{
			// Only Clicked is raised here; the Xamarin.Forms ImageButton also runs its Command and
			// raises Pressed and Released.
			Clicked?.Invoke(this, EventArgs.Empty);
		}
	}

	public class Switch : View
	{
		public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(nameof(IsToggled), typeof(bool), typeof(Switch), false, BindingMode.TwoWay,
			(bindable, oldValue, newValue) => ((Switch)bindable).Toggled?.Invoke(bindable, new ToggledEventArgs((bool)newValue)));
		public static readonly BindableProperty OnColorProperty = BindableProperty.Create(nameof(OnColor), typeof(Color), typeof(Switch), Color.Default);

		public bool IsToggled
		{
			get => (bool)GetValue(IsToggledProperty);
			set => SetValue(IsToggledProperty, value);
		}

		public Color OnColor
		{
			get => (Color)GetValue(OnColorProperty);
			set => SetValue(OnColorProperty, value);
		}

		public event EventHandler<ToggledEventArgs> Toggled;
	}

	public class Stepper : View
	{
		/// <summary>
		/// Nothing checks here that Maximum stays above Minimum, where Xamarin.Forms rejects such a
		/// value with an ArgumentException; if Minimum ends up above Maximum, Clamp gives Minimum.
		/// </summary>
		public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(Stepper), 100d, propertyChanged: KeepInRange);
		public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(Stepper), 0d, propertyChanged: KeepInRange);
		public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(Stepper), 0d, BindingMode.TwoWay,
			(bindable, oldValue, newValue) => ((Stepper)bindable).ValueChanged?.Invoke(bindable, new ValueChangedEventArgs((double)oldValue, (double)newValue)),
			(bindable, value) => ((Stepper)bindable).Clamp((double)value));
		public static readonly BindableProperty IncrementProperty = BindableProperty.Create(nameof(Increment), typeof(double), typeof(Stepper), 1d);

		public double Maximum
		{
			get => (double)GetValue(MaximumProperty);
			set => SetValue(MaximumProperty, value);
		}

		public double Minimum
		{
			get => (double)GetValue(MinimumProperty);
			set => SetValue(MinimumProperty, value);
		}

		/// <summary>Kept within Minimum..Maximum; a user's plus or minus is Value += Increment or Value -= Increment.</summary>
		public double Value
		{
			get => (double)GetValue(ValueProperty);
			set => SetValue(ValueProperty, value);
		}

		public double Increment
		{
			get => (double)GetValue(IncrementProperty);
			set => SetValue(IncrementProperty, value);
		}

		public event EventHandler<ValueChangedEventArgs> ValueChanged;

		double Clamp(double value) => Math.Max(Minimum, Math.Min(Maximum, value));

		static void KeepInRange(BindableObject bindable, object oldValue, object newValue)
		{
			var stepper = (Stepper)bindable;
			stepper.Value = stepper.Value;
		}
	}

	public class Picker : View
	{
		public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(Picker));
		public static readonly BindableProperty TitleColorProperty = BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(Picker), Color.Default);
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Picker), Color.Default);
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Picker), 14d);
		public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(Picker));
		public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(Picker), -1, BindingMode.TwoWay,
			(bindable, oldValue, newValue) => ((Picker)bindable).SelectedIndexChanged?.Invoke(bindable, EventArgs.Empty),
			(bindable, value) => Math.Max(-1, Math.Min(((Picker)bindable).Items.Count - 1, (int)value)));

		/// <summary>
		/// A plain list here: adding or removing items does not re-clamp SelectedIndex, as
		/// Xamarin.Forms does, so removing the chosen item can leave the index past the end.
		/// </summary>
		public IList<string> Items { get; } = new List<string>();

		public string Title
		{
			get => (string)GetValue(TitleProperty);
			set => SetValue(TitleProperty, value);
		}

		public Color TitleColor
		{
			get => (Color)GetValue(TitleColorProperty);
			set => SetValue(TitleColorProperty, value);
		}

		public Color TextColor
		{
			get => (Color)GetValue(TextColorProperty);
			set => SetValue(TextColorProperty, value);
		}

		public double FontSize
		{
			get => (double)GetValue(FontSizeProperty);
			set => SetValue(FontSizeProperty, value);
		}

		public string FontFamily
		{
			get => (string)GetValue(FontFamilyProperty);
			set => SetValue(FontFamilyProperty, value);
		}

		/// <summary>The chosen item's index in Items, -1 for none; a user's choice sets it.</summary>
		public int SelectedIndex
		{
			get => (int)GetValue(SelectedIndexProperty);
			set => SetValue(SelectedIndexProperty, value);
		}

		public event EventHandler SelectedIndexChanged;
	}

	public interface IGestureRecognizer
	{
	}

	public class TapGestureRecognizer : IGestureRecognizer
	{
		public object CommandParameter { get; set; }
		public int NumberOfTapsRequired { get; set; } = 1;

		public event EventHandler Tapped;

		/// <summary>The user taps the view this gesture is on.</summary>
		public void SendTapped(View view)
		{
			// The sender is the view, but the event carries EventArgs.Empty, not the Xamarin.Forms
			// TappedEventArgs holding CommandParameter, and NumberOfTapsRequired is not checked.
			Tapped?.Invoke(view, EventArgs.Empty);
		}
	}

	public abstract class ImageSource
	{
		public static ImageSource FromFile(string file)
		{
			return new FileImageSource { File = file };
		}

		public static implicit operator ImageSource(string source)
		{
			// Any string, a web address included, becomes a file source here; Xamarin.Forms turns
			// an absolute URI that is not a file into a URI image source.
			return source == null ? null : FromFile(source);
		}
	}

	public sealed class FileImageSource : ImageSource
	{
		public string File { get; set; }

		public override string ToString() => File;
	}

	public class ToggledEventArgs : EventArgs
	{
		public ToggledEventArgs(bool value)
		{
			Value = value;
		}

		public bool Value { get; }
	}

	public class ValueChangedEventArgs : EventArgs
	{
		public ValueChangedEventArgs(double oldValue, double newValue)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		public double OldValue { get; }
		public double NewValue { get; }
	}

	public sealed class Easing
	{
		public static readonly Easing Linear = new Easing();
	}

	public sealed class Keyboard
	{
		public static Keyboard Numeric { get; } = new Keyboard();
	}

	public static class ViewExtensions
	{
		static Task<bool> Finished => Task.FromResult(false);

		public static Task<bool> RotateTo(this VisualElement view, double rotation, uint length = 250, Easing easing = null)
		{
			view.Rotation = rotation;
			return Finished;
		}

		public static Task<bool> RotateXTo(this VisualElement view, double rotation, uint length = 250, Easing easing = null)
		{
			view.RotationX = rotation;
			return Finished;
		}

		public static Task<bool> RotateYTo(this VisualElement view, double rotation, uint length = 250, Easing easing = null)
		{
			view.RotationY = rotation;
			return Finished;
		}

		public static Task<bool> ScaleTo(this VisualElement view, double scale, uint length = 250, Easing easing = null)
		{
			view.Scale = scale;
			return Finished;
		}

		public static Task<bool> FadeTo(this VisualElement view, double opacity, uint length = 250, Easing easing = null)
		{
			view.Opacity = opacity;
			return Finished;
		}
	}
}
