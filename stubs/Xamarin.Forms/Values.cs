// Stand-in for Xamarin.Forms: the values and enums the app uses (Color, GridLength, Rectangle, Size, Thickness,
// LayoutOptions, ...), and the one conversion of values that bindings, setters and the XAML loader share.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Xamarin.Forms
{
	public readonly struct Color : IEquatable<Color>
	{
		readonly bool isSet;

		public Color(double r, double g, double b) : this(r, g, b, 1)
		{
		}

		public Color(double r, double g, double b, double a)
		{
			R = r;
			G = g;
			B = b;
			A = a;
			isSet = true;
		}

		/// <summary>
		/// For Color.Default all four channels read 0 here, where Xamarin.Forms gives -1 for each.
		/// </summary>
		public double R { get; }
		public double G { get; }
		public double B { get; }
		public double A { get; }

		/// <summary>No colour chosen: unlike every real colour.</summary>
		public static readonly Color Default = default;
		public static readonly Color White = FromHex("#FFFFFF");
		public static readonly Color Black = FromHex("#000000");
		public static readonly Color Transparent = FromHex("#00FFFFFF");
		public static readonly Color Gray = FromHex("#808080");
		public static readonly Color LightGray = FromHex("#D3D3D3");
		public static readonly Color SlateGray = FromHex("#708090");
		public static readonly Color Accent = FromHex("#3498DB");

		/// <summary>"#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB", the '#' optional; Default when it is none of these.</summary>
		public static Color FromHex(string hex)
		{
			hex = hex?.Trim().TrimStart('#') ?? "";
			if (hex.Length == 3 || hex.Length == 4)
				hex = string.Concat(hex.Select(c => new string(c, 2)));
			if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
				return default;
			if (hex.Length == 6)
				argb |= 0xFF000000;
			return new Color(((argb >> 16) & 0xFF) / 255.0, ((argb >> 8) & 0xFF) / 255.0, (argb & 0xFF) / 255.0, (argb >> 24) / 255.0);
		}

		/// <summary>"#RRGGBB", or "#AARRGGBB" when not opaque; "Default" for Default.</summary>
		public string ToHex()
		{
			if (!isSet)
				return "Default";
			static string Byte(double channel) => ((int)Math.Round(channel * 255)).ToString("X2");
			// Xamarin.Forms always writes "#AARRGGBB"; here an opaque colour drops the alpha pair,
			// so Gray gives "#808080" while Transparent gives "#00FFFFFF".
			return A >= 1 ? $"#{Byte(R)}{Byte(G)}{Byte(B)}" : $"#{Byte(A)}{Byte(R)}{Byte(G)}{Byte(B)}";
		}

		/// <summary>
		/// The hex text here, where the Xamarin.Forms Color.ToString lists the A, R, G, B, hue,
		/// saturation and luminosity values.
		/// </summary>
		public override string ToString() => ToHex();

		public bool Equals(Color other) => isSet == other.isSet && (!isSet || (R == other.R && G == other.G && B == other.B && A == other.A));

		public override bool Equals(object obj) => obj is Color other && Equals(other);

		public override int GetHashCode() => isSet ? HashCode.Combine(R, G, B, A) : 0;

		public static bool operator ==(Color left, Color right) => left.Equals(right);

		public static bool operator !=(Color left, Color right) => !left.Equals(right);
	}

	public enum GridUnitType
	{
		Absolute,
		Star,
		Auto
	}

	public readonly struct GridLength
	{
		public GridLength(double value) : this(value, GridUnitType.Absolute)
		{
		}

		public GridLength(double value, GridUnitType type)
		{
			Value = value;
			GridUnitType = type;
		}

		public double Value { get; }
		public GridUnitType GridUnitType { get; }

		public static GridLength Star => new GridLength(1, GridUnitType.Star);
		public static GridLength Auto => new GridLength(1, GridUnitType.Auto);

		public static implicit operator GridLength(double value) => new GridLength(value);
	}

	public readonly struct Rectangle
	{
		public Rectangle(double x, double y, double width, double height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public double X { get; }
		public double Y { get; }
		public double Width { get; }
		public double Height { get; }
	}

	public readonly struct Size
	{
		public Size(double width, double height)
		{
			Width = width;
			Height = height;
		}

		public double Width { get; }
		public double Height { get; }
	}

	public readonly struct SizeRequest
	{
		public SizeRequest(Size request) : this(request, request)
		{
		}

		public SizeRequest(Size request, Size minimum)
		{
			Request = request;
			Minimum = minimum;
		}

		public Size Request { get; }
		public Size Minimum { get; }
	}

	public readonly struct Thickness
	{
		public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize)
		{
		}

		public Thickness(double horizontalSize, double verticalSize) : this(horizontalSize, verticalSize, horizontalSize, verticalSize)
		{
		}

		public Thickness(double left, double top, double right, double bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public double Left { get; }
		public double Top { get; }
		public double Right { get; }
		public double Bottom { get; }

		public static implicit operator Thickness(double uniformSize) => new Thickness(uniformSize);
	}

	public enum LayoutAlignment
	{
		Start,
		Center,
		End,
		Fill
	}

	public readonly struct LayoutOptions
	{
		public LayoutOptions(LayoutAlignment alignment, bool expands)
		{
			Alignment = alignment;
			Expands = expands;
		}

		public LayoutAlignment Alignment { get; }
		public bool Expands { get; }

		public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
		public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
		public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
		public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
		public static readonly LayoutOptions StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true);
		public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
		public static readonly LayoutOptions EndAndExpand = new LayoutOptions(LayoutAlignment.End, true);
		public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);
	}

	public enum StackOrientation
	{
		Vertical,
		Horizontal
	}

	public enum Aspect
	{
		AspectFit,
		AspectFill,
		Fill
	}

	public enum LineBreakMode
	{
		NoWrap,
		WordWrap,
		CharacterWrap,
		HeadTruncation,
		TailTruncation,
		MiddleTruncation
	}

	public enum NamedSize
	{
		Default,
		Micro,
		Small,
		Medium,
		Large
	}

	[Flags]
	public enum AbsoluteLayoutFlags
	{
		None = 0,
		XProportional = 1,
		YProportional = 2,
		WidthProportional = 4,
		HeightProportional = 8,
		PositionProportional = XProportional | YProportional,
		SizeProportional = WidthProportional | HeightProportional,
		All = PositionProportional | SizeProportional
	}

	/// <summary>Turns a value (or a XAML attribute's text) into the type a property wants.</summary>
	static class TypeConversion
	{
		internal static object ConvertTo(object value, Type type)
		{
			if (type == typeof(object))
				return value;
			if (value == null)
				return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value))
				return value;
			type = Nullable.GetUnderlyingType(type) ?? type;
			if (value is string text)
				return FromString(text, type);
			var implicitOperator = FindImplicit(value.GetType(), type);
			if (implicitOperator != null)
				return implicitOperator.Invoke(null, new[] { value });
			if (type == typeof(string))
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			if (type == typeof(GridLength) && value is IConvertible)
				return new GridLength(Convert.ToDouble(value, CultureInfo.InvariantCulture));
			if (type.IsEnum)
				return Enum.ToObject(type, value);
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			return value;
		}

		internal static PropertyInfo FindProperty(Type type, string name)
		{
			for (; type != null; type = type.BaseType)
			{
				var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (property != null)
					return property;
			}
			return null;
		}

		static object FromString(string text, Type type)
		{
			var s = text.Trim();
			if (type == typeof(string))
				return text;
			if (type.IsEnum)
				return Enum.Parse(type, s, true);
			if (type == typeof(bool))
				return bool.Parse(s);
			// Named sizes are fixed numbers here, where Xamarin.Forms asks the platform: "Large"
			// gives 22, "Medium" 17, "Micro" 10, and "Small" or "Default" 14; text that parses as
			// a number never reaches this.
			if (type == typeof(double) && !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _) && Enum.TryParse<NamedSize>(s, true, out var named))
				return named switch { NamedSize.Micro => 10d, NamedSize.Medium => 17d, NamedSize.Large => 22d, _ => 14d };
			// Any public static Color field matches by name, case ignored; other text goes to
			// FromHex, so an unknown name gives Color.Default, where the Xamarin.Forms converter
			// throws and also reads forms such as rgb(...).
			if (type == typeof(Color))
				return typeof(Color).GetField(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase)?.GetValue(null) ?? Color.FromHex(s);
			// Only the exact field name, such as "FillAndExpand", is found; Xamarin.Forms also
			// accepts it prefixed with "LayoutOptions.".
			if (type == typeof(LayoutOptions))
				return typeof(LayoutOptions).GetField(s, BindingFlags.Public | BindingFlags.Static)?.GetValue(null) ?? throw new FormatException($"{s} is no LayoutOptions.");
			if (type == typeof(Thickness))
			{
				var n = Numbers(s);
				return n.Length == 1 ? new Thickness(n[0]) : n.Length == 2 ? new Thickness(n[0], n[1]) : new Thickness(n[0], n[1], n[2], n[3]);
			}
			if (type == typeof(Rectangle))
			{
				var n = Numbers(s);
				return new Rectangle(n[0], n[1], n[2], n[3]);
			}
			if (type == typeof(GridLength))
			{
				if (s.Equals("Auto", StringComparison.OrdinalIgnoreCase))
					return GridLength.Auto;
				if (s.EndsWith("*"))
					return new GridLength(s.Length == 1 ? 1 : double.Parse(s.TrimEnd('*'), CultureInfo.InvariantCulture), GridUnitType.Star);
				return new GridLength(double.Parse(s, CultureInfo.InvariantCulture));
			}
			var implicitOperator = FindImplicit(typeof(string), type);
			if (implicitOperator != null)
				return implicitOperator.Invoke(null, new object[] { text });
			return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
		}

		static double[] Numbers(string text)
		{
			return text.Split(',')
				.Select(p => p.Trim())
				.Select(p => p.Equals("AutoSize", StringComparison.OrdinalIgnoreCase) ? AbsoluteLayout.AutoSize : double.Parse(p, CultureInfo.InvariantCulture))
				.ToArray();
		}

		static MethodInfo FindImplicit(Type from, Type to)
		{
			return from.GetMethods(BindingFlags.Public | BindingFlags.Static)
				.Concat(to.GetMethods(BindingFlags.Public | BindingFlags.Static))
				.FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == to && m.GetParameters()[0].ParameterType.IsAssignableFrom(from));
		}
	}
}
