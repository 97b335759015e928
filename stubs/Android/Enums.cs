// Stand-in for Android's ConfigChanges, Permission and TrimMemory values.
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 1,
		ScreenSize = 2
	}

	public enum Permission
	{
		Granted,
		Denied
	}
}

namespace Android.Content
{
	public enum TrimMemory
	{
		RunningModerate,
		RunningLow,
		RunningCritical,
		UiHidden,
		Background,
		Moderate,
		Complete
	}
}
