// Stand-in for Android's Activity, Context and Bundle: no Android here; the device program (stubs/Device)
// creates the activity and calls PerformCreate, as Android would, then passes the phone's events to it.
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	public class Context
	{
		public virtual Res.Resources Resources { get; } = new Res.Resources();
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.App
{
	public class Activity : Content.Context
	{
		public Content.Context ApplicationContext => Application.Context;

		/// <summary>What Android does when it starts the activity.</summary>
		public void PerformCreate(Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
		}

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		public virtual void OnBackPressed()
		{
		}

		public virtual void OnTrimMemory([GeneratedEnum] Content.TrimMemory level)
		{
		}

		public virtual void OnLowMemory()
		{
		}

		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
		}
	}
}
