// Stand-in for Android's ActivityAttribute and GeneratedEnumAttribute: markers only, nothing reads them here.
using System;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}
}

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}
}
