// Stand-in for Xamarin.Forms: DependencyService, Device (one UI thread: work runs at once, timers on Stubs.DeviceHost's clock),
// Forms.Init, XamlCompilation, and the Android platform's FormsAppCompatActivity, which shows the app on the device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Stubs;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class DependencyAttribute : Attribute
	{
		public DependencyAttribute(Type implementorType)
		{
			Implementor = implementorType;
		}

		public Type Implementor { get; }
	}

	public static class DependencyService
	{
		static readonly Dictionary<Assembly, Type[]> registered = new Dictionary<Assembly, Type[]>();
		static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

		/// <summary>The one instance of the class registered with [assembly: Dependency] that implements T; null when none is.</summary>
		public static T Get<T>() where T : class
		{
			var implementor = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Registered).FirstOrDefault(t => typeof(T).IsAssignableFrom(t));
			if (implementor == null)
				return null;
			if (!instances.TryGetValue(implementor, out var instance))
				instances[implementor] = instance = Activator.CreateInstance(implementor, true);
			return (T)instance;
		}

		static Type[] Registered(Assembly assembly)
		{
			if (!registered.TryGetValue(assembly, out var types))
			{
				try
				{
					types = assembly.GetCustomAttributes<DependencyAttribute>().Select(d => d.Implementor).ToArray();
				}
				catch (Exception)
				{
					types = new Type[0];
				}
				registered[assembly] = types;
			}
			return types;
		}
	}

	public static class Device
	{
		public const string Android = "Android";

		static readonly List<Action> deferred = new List<Action>();

		public static string RuntimePlatform => Android;

		/// <summary>Runs the action now; while a XAML tree is being built (a page's constructor), at the next layout pass.</summary>
		public static void BeginInvokeOnMainThread(Action action)
		{
			// Xamarin.Forms always queues the action to run later on the UI thread. This stub runs
			// it at once, except while a XAML tree is being built.
			if (XamlLoader.Depth > 0)
				deferred.Add(action);
			else
				action();
		}

		public static Task InvokeOnMainThreadAsync(Action action)
		{
			action();
			return Task.CompletedTask;
		}

		public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
		{
			return funcTask();
		}

		public static void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			DeviceHost.StartTimer(interval, callback);
		}

		internal static void RunDeferred()
		{
			while (XamlLoader.Depth == 0 && deferred.Count > 0)
			{
				var action = deferred[0];
				deferred.RemoveAt(0);
				action();
			}
		}
	}

	public static class Forms
	{
		/// <summary>
		/// This stub does nothing here; Xamarin.Forms sets up its platform services.
		/// </summary>
		public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
		{
		}

		public static void SetFlags(params string[] flags)
		{
		}
	}

	public enum XamlCompilationOptions
	{
		Skip = 1,
		Compile = 2
	}

	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
	public sealed class XamlCompilationAttribute : Attribute
	{
		public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions)
		{
			XamlCompilationOptions = xamlCompilationOptions;
		}

		public XamlCompilationOptions XamlCompilationOptions { get; }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		public static int TabLayoutResource { get; set; }

		/// <summary>Shows the app's MainPage on the device (laid out with the screen, then Appearing) and starts the app; lays out again what Appearing changed.</summary>
		protected void LoadApplication(Application application)
		{
			Application.Current = application;
			DeviceHost.ScreenChanged += LayOut;
			LayOut();
			application.MainPage?.SendAppearing();
			application.SendStart();
			LayOut();
		}

		public override void OnBackPressed()
		{
			if (Application.Current?.MainPage?.SendBackButtonPressed() != true)
				base.OnBackPressed();
		}

		static void LayOut()
		{
			var (width, height) = LayoutPass.Screen;
			if (Application.Current?.MainPage != null)
				LayoutPass.Run(Application.Current.MainPage, width, height);
		}
	}
}
