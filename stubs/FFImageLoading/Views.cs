// Stand-in for FFImageLoading.Forms' views (CachedImage, SvgCachedImage) and SvgImageSourceConverter: the image
// properties are kept for the app and the device to read; no image is loaded.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
	public class CachedImage : View
	{
		public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CachedImage));
		public static readonly BindableProperty AspectProperty = BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(CachedImage), Aspect.AspectFit);
		public static readonly BindableProperty CacheTypeProperty = BindableProperty.Create(nameof(CacheType), typeof(Cache.CacheType), typeof(CachedImage), Cache.CacheType.All);
		public static readonly BindableProperty ErrorPlaceholderProperty = BindableProperty.Create(nameof(ErrorPlaceholder), typeof(ImageSource), typeof(CachedImage));
		public static readonly BindableProperty BitmapOptimizationsProperty = BindableProperty.Create(nameof(BitmapOptimizations), typeof(bool), typeof(CachedImage), true);
		public static readonly BindableProperty FadeAnimationEnabledProperty = BindableProperty.Create(nameof(FadeAnimationEnabled), typeof(bool), typeof(CachedImage), true);
		public static readonly BindableProperty DownsampleToViewSizeProperty = BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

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

		public Cache.CacheType CacheType
		{
			get => (Cache.CacheType)GetValue(CacheTypeProperty);
			set => SetValue(CacheTypeProperty, value);
		}

		public ImageSource ErrorPlaceholder
		{
			get => (ImageSource)GetValue(ErrorPlaceholderProperty);
			set => SetValue(ErrorPlaceholderProperty, value);
		}

		public bool BitmapOptimizations
		{
			get => (bool)GetValue(BitmapOptimizationsProperty);
			set => SetValue(BitmapOptimizationsProperty, value);
		}

		public bool FadeAnimationEnabled
		{
			get => (bool)GetValue(FadeAnimationEnabledProperty);
			set => SetValue(FadeAnimationEnabledProperty, value);
		}

		public bool DownsampleToViewSize
		{
			get => (bool)GetValue(DownsampleToViewSizeProperty);
			set => SetValue(DownsampleToViewSizeProperty, value);
		}
	}
}

namespace FFImageLoading.Svg.Forms
{
	/// <summary>
	/// Adds nothing to CachedImage here, whereas the library's SvgCachedImage also carries SVG-only
	/// settings such as ReplaceStringMap.
	/// </summary>
	public class SvgCachedImage : FFImageLoading.Forms.CachedImage
	{
	}

	/// <summary>A file name to an image source.</summary>
	public class SvgImageSourceConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A string becomes a plain file image source here, where the library's converter
			// builds an SVG image source; any other value, null included, comes back unchanged.
			return value is string file ? ImageSource.FromFile(file) : value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
