// Stand-in for FFImageLoading's ImageService, Configuration, logger interface, CacheType, InterpolationMode and the Forms renderer's
// set-up calls: no image is loaded here, so no cache holds any; invalidating the memory cache tells the configured logger.
using System.Threading.Tasks;
using FFImageLoading.Cache;
using FFImageLoading.Config;

namespace FFImageLoading.Helpers
{
	public interface IMiniLogger
	{
		void Debug(string message);
		void Error(string errorMessage);
		void Error(string errorMessage, System.Exception ex);
	}
}

namespace FFImageLoading.Cache
{
	public enum CacheType
	{
		All,
		Memory,
		Disk
	}
}

namespace FFImageLoading.Work
{
	public enum InterpolationMode
	{
		Default,
		None,
		Low,
		Medium,
		High
	}
}

namespace FFImageLoading.Config
{
	public class Configuration
	{
		public bool ClearMemoryCacheOnOutOfMemory { get; set; }
		public Work.InterpolationMode DownsampleInterpolationMode { get; set; }
		public Helpers.IMiniLogger Logger { get; set; }
		public bool VerboseLoadingCancelledLogging { get; set; }
		public bool VerboseLogging { get; set; }
		public bool VerboseMemoryCacheLogging { get; set; }
		public bool VerbosePerformanceLogging { get; set; }
	}
}

namespace FFImageLoading
{
	public sealed class ImageService
	{
		ImageService()
		{
		}

		public static ImageService Instance { get; } = new ImageService();

		Configuration config = new Configuration();

		public void Initialize(Configuration configuration)
		{
			config = configuration ?? new Configuration();
		}

		/// <summary>
		/// Completes at once without emptying anything, unlike the library, which clears the caches
		/// that cacheType names.
		/// </summary>
		public Task InvalidateCacheAsync(CacheType cacheType)
		{
			if (cacheType == CacheType.All || cacheType == CacheType.Memory)
			{
				if (config.VerboseMemoryCacheLogging)
					config.Logger?.Debug("Memory cache invalidated");
			}
			return Task.CompletedTask;
		}
	}
}

namespace FFImageLoading.Forms.Platform
{
	public static class CachedImageRenderer
	{
		/// <summary>
		/// Does nothing here, whereas the library's Init registers its image renderer with
		/// Xamarin.Forms.
		/// </summary>
		public static void Init(bool? enableFastRenderer)
		{
		}

		public static void InitImageViewHandler()
		{
		}
	}
}
