// Stand-in for Xamarin.Forms: resources (ResourceDictionary with merged dictionaries, Style and Setter, OnPlatform),
// the VisualStateManager (GoToState applies a state's setters), DataTemplate and the XAML content property attribute.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Xamarin.Forms
{
	/// <summary>Names the property that a XAML element's child elements go to.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ContentPropertyAttribute : Attribute
	{
		public ContentPropertyAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public class ResourceDictionary
	{
		readonly Dictionary<string, object> items = new Dictionary<string, object>();

		public ICollection<ResourceDictionary> MergedDictionaries { get; } = new List<ResourceDictionary>();

		public void Add(string key, object value)
		{
			items.Add(key, value);
		}

		/// <summary>An implicit style: it applies to the elements of exactly its TargetType.</summary>
		public void Add(Style style)
		{
			items[style.TargetType.FullName] = style;
		}

		public bool TryGetValue(string key, out object value)
		{
			if (items.TryGetValue(key, out value))
				return true;
			foreach (var merged in MergedDictionaries)
				if (merged.TryGetValue(key, out value))
					return true;
			return false;
		}
	}

	[ContentProperty(nameof(Setters))]
	public sealed class Style
	{
		public Type TargetType { get; set; }
		public IList<Setter> Setters { get; } = new List<Setter>();

		internal void Apply(BindableObject target)
		{
			foreach (var setter in Setters)
				setter.Apply(target);
		}
	}

	public sealed class Setter
	{
		public BindableProperty Property { get; set; }
		public object Value { get; set; }

		internal void Apply(BindableObject target)
		{
			target.SetValue(Property, Value);
		}
	}

	[ContentProperty(nameof(Platforms))]
	public class OnPlatform<T>
	{
		public IList<On> Platforms { get; } = new List<On>();

		/// <summary>The value given for Android (this device).</summary>
		public static implicit operator T(OnPlatform<T> onPlatform)
		{
			var on = onPlatform.Platforms.FirstOrDefault(p => p.Platform?.Split(',').Any(name => name.Trim() == Device.RuntimePlatform) == true);
			return on == null ? default : (T)TypeConversion.ConvertTo(on.Value, typeof(T));
		}
	}

	public sealed class On
	{
		public string Platform { get; set; }
		public object Value { get; set; }
	}

	public static class VisualStateManager
	{
		public static readonly BindableProperty VisualStateGroupsProperty = BindableProperty.CreateAttached("VisualStateGroups", typeof(VisualStateGroupList), typeof(VisualElement));

		/// <summary>Applies the setters of the state of that name; false when the element has no such state.</summary>
		public static bool GoToState(VisualElement visualElement, string name)
		{
			if (!(visualElement.GetValue(VisualStateGroupsProperty) is VisualStateGroupList groups))
				return false;
			foreach (var group in groups)
			{
				var state = group.States.FirstOrDefault(s => s.Name == name);
				if (state == null)
					continue;
				// The setters of the group's previous state are not undone here. Xamarin.Forms
				// unapplies them before applying the new state, so values the old state set stay
				// unless the new one sets them.
				foreach (var setter in state.Setters)
					setter.Apply(visualElement);
				return true;
			}
			return false;
		}
	}

	public sealed class VisualStateGroupList : Collection<VisualStateGroup>
	{
	}

	[ContentProperty(nameof(States))]
	public sealed class VisualStateGroup
	{
		public string Name { get; set; }
		public IList<VisualState> States { get; } = new List<VisualState>();
	}

	[ContentProperty(nameof(Setters))]
	public sealed class VisualState
	{
		public string Name { get; set; }
		public IList<Setter> Setters { get; } = new List<Setter>();
	}

	public class DataTemplate
	{
		internal Func<object> LoadTemplate { get; set; }

		/// <summary>A fresh tree of the template's XAML, with its own x:Name scope.</summary>
		public object CreateContent()
		{
			return LoadTemplate?.Invoke();
		}
	}
}
