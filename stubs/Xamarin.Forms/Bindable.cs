// Stand-in for Xamarin.Forms: bindable objects and properties, BindingContext inheritance, and bindings
// ({Binding} with dotted paths, an explicit Source, OneWay/TwoWay, an optional converter).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
	public enum BindingMode
	{
		Default,
		TwoWay,
		OneWay,
		OneWayToSource,
		OneTime
	}

	public interface IValueConverter
	{
		object Convert(object value, Type targetType, object parameter, CultureInfo culture);

		object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
	}

	public sealed class BindableProperty
	{
		public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);

		public delegate object CoerceValueDelegate(BindableObject bindable, object value);

		BindableProperty(string propertyName, Type returnType, Type declaringType, object defaultValue, BindingMode defaultBindingMode, BindingPropertyChangedDelegate propertyChanged, CoerceValueDelegate coerceValue)
		{
			PropertyName = propertyName;
			ReturnType = returnType;
			DefaultValue = defaultValue ?? (returnType.IsValueType ? Activator.CreateInstance(returnType) : null);
			DefaultBindingMode = defaultBindingMode == BindingMode.Default ? BindingMode.OneWay : defaultBindingMode;
			Changed = propertyChanged;
			Coerce = coerceValue;
		}

		public string PropertyName { get; }
		public Type ReturnType { get; }
		public object DefaultValue { get; }
		public BindingMode DefaultBindingMode { get; }
		internal BindingPropertyChangedDelegate Changed { get; }
		internal CoerceValueDelegate Coerce { get; }

		public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null, BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null, CoerceValueDelegate coerceValue = null)
		{
			return new BindableProperty(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, propertyChanged, coerceValue);
		}

		public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue = null, BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null)
		{
			return Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, propertyChanged);
		}
	}

	public class BindableObject : INotifyPropertyChanged
	{
		public static readonly BindableProperty BindingContextProperty = BindableProperty.Create(nameof(BindingContext), typeof(object), typeof(BindableObject));

		readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();
		readonly List<BindingExpression> bindings = new List<BindingExpression>();
		bool ownBindingContext;
		int applyingBindingContext;

		public event PropertyChangedEventHandler PropertyChanged;

		public object BindingContext
		{
			get => GetValue(BindingContextProperty);
			set => SetBindingContext(value, true);
		}

		internal bool IsApplyingBindingContext => applyingBindingContext > 0;

		internal virtual IEnumerable<BindableObject> BindingChildren => Enumerable.Empty<BindableObject>();

		public object GetValue(BindableProperty property)
		{
			return values.TryGetValue(property, out var value) ? value : property.DefaultValue;
		}

		public void SetValue(BindableProperty property, object value)
		{
			SetValue(property, value, null);
		}

		internal void SetValue(BindableProperty property, object value, BindingExpression from)
		{
			if (property == BindingContextProperty)
			{
				SetBindingContext(value, true);
				return;
			}
			value = TypeConversion.ConvertTo(value, property.ReturnType);
			if (property.Coerce != null)
				value = property.Coerce(this, value);
			var old = GetValue(property);
			if (Equals(old, value))
				return;
			values[property] = value;
			// a TwoWay binding hears of the change first, so that handlers below read the source already updated
			if (applyingBindingContext == 0)
				bindings.FirstOrDefault(b => b.Property == property && b != from)?.WriteBack(value);
			OnPropertyChanged(property.PropertyName);
			property.Changed?.Invoke(this, old, value);
		}

		public void SetBinding(BindableProperty property, BindingBase binding)
		{
			var old = bindings.FirstOrDefault(b => b.Property == property);
			if (old != null)
			{
				old.Unsubscribe();
				bindings.Remove(old);
			}
			// Only a Binding is accepted here; any other BindingBase makes this cast throw
			// InvalidCastException. Xamarin.Forms' SetBinding also takes other bindings, such as a
			// TemplateBinding.
			var expression = new BindingExpression(this, property, (Binding)binding);
			bindings.Add(expression);
			expression.Apply();
		}

		internal void SetBindingContext(object context, bool own)
		{
			if (!own && ownBindingContext)
				return;
			ownBindingContext |= own;
			if (ReferenceEquals(GetValue(BindingContextProperty), context))
				return;
			values[BindingContextProperty] = context;
			applyingBindingContext++;
			try
			{
				var applied = bindings.Where(b => b.UsesBindingContext).ToList();
				foreach (var binding in applied)
					binding.Apply();
				// a value the target changed while taking the new source's values (a stepper keeping its range) goes back
				foreach (var binding in applied)
					binding.SyncBack();
			}
			finally
			{
				applyingBindingContext--;
			}
			OnBindingContextChanged();
			OnPropertyChanged(nameof(BindingContext));
			foreach (var child in BindingChildren.ToList())
				child.SetBindingContext(context, false);
		}

		internal void ReleaseBindings()
		{
			foreach (var binding in bindings)
				binding.Unsubscribe();
			bindings.Clear();
			foreach (var child in BindingChildren)
				child.ReleaseBindings();
		}

		protected virtual void OnBindingContextChanged()
		{
		}

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	public abstract class BindingBase
	{
		public BindingMode Mode { get; set; }
	}

	public sealed class Binding : BindingBase
	{
		public Binding()
		{
		}

		public Binding(string path)
		{
			Path = path;
		}

		public string Path { get; set; }
		public object Source { get; set; }
		public IValueConverter Converter { get; set; }
	}

	sealed class BindingExpression
	{
		readonly BindableObject target;
		readonly Binding binding;
		readonly string[] parts;
		readonly List<INotifyPropertyChanged> subscribed = new List<INotifyPropertyChanged>();
		bool writing;

		public BindingExpression(BindableObject target, BindableProperty property, Binding binding)
		{
			this.target = target;
			this.binding = binding;
			Property = property;
			var path = binding.Path?.Trim();
			// Paths split only on dots, so an indexer such as "Items[0]" is looked up as a
			// property of that name and not found. Xamarin.Forms' Binding reads indexers.
			parts = string.IsNullOrEmpty(path) || path == "." ? new string[0] : path.Split('.').Select(p => p.Trim()).ToArray();
		}

		public BindableProperty Property { get; }

		public bool UsesBindingContext => binding.Source == null;

		BindingMode Mode => binding.Mode == BindingMode.Default ? Property.DefaultBindingMode : binding.Mode;

		object Root => binding.Source ?? target.BindingContext;

		/// <summary>
		/// Every mode except OneWayToSource subscribes to the path's sources. A OneTime binding
		/// therefore updates on each change here, where Xamarin.Forms reads a OneTime binding only
		/// once.
		/// </summary>
		public void Apply()
		{
			Unsubscribe();
			if (Mode == BindingMode.OneWayToSource || !TryRead(true, out var value))
				return;
			var converted = ToTarget(value);
			target.SetValue(Property, converted, this);
			var current = target.GetValue(Property);
			if (Mode == BindingMode.TwoWay && !target.IsApplyingBindingContext && !Equals(current, converted))
				WriteBack(current);
		}

		public void SyncBack()
		{
			if (Mode != BindingMode.TwoWay || !TryRead(false, out var value))
				return;
			var current = target.GetValue(Property);
			if (!Equals(current, ToTarget(value)))
				WriteBack(current);
		}

		public void WriteBack(object value)
		{
			if ((Mode != BindingMode.TwoWay && Mode != BindingMode.OneWayToSource) || parts.Length == 0)
				return;
			var owner = Root;
			for (var i = 0; i < parts.Length - 1 && owner != null; i++)
				owner = TypeConversion.FindProperty(owner.GetType(), parts[i])?.GetValue(owner);
			var property = owner == null ? null : TypeConversion.FindProperty(owner.GetType(), parts[parts.Length - 1]);
			if (property?.GetSetMethod() == null)
				return;
			if (binding.Converter != null)
				value = binding.Converter.ConvertBack(value, property.PropertyType, null, CultureInfo.CurrentCulture);
			writing = true;
			try
			{
				property.SetValue(owner, TypeConversion.ConvertTo(value, property.PropertyType));
			}
			finally
			{
				writing = false;
			}
		}

		public void Unsubscribe()
		{
			foreach (var source in subscribed)
				source.PropertyChanged -= OnSourceChanged;
			subscribed.Clear();
		}

		object ToTarget(object value)
		{
			if (binding.Converter != null)
				value = binding.Converter.Convert(value, Property.ReturnType, null, CultureInfo.CurrentCulture);
			return TypeConversion.ConvertTo(value, Property.ReturnType);
		}

		bool TryRead(bool subscribe, out object value)
		{
			value = Root;
			if (value == null)
				return false;
			foreach (var part in parts)
			{
				if (value == null)
					return false;
				if (subscribe && value is INotifyPropertyChanged source)
				{
					source.PropertyChanged += OnSourceChanged;
					subscribed.Add(source);
				}
				var property = TypeConversion.FindProperty(value.GetType(), part);
				if (property == null)
					return false;
				value = property.GetValue(value);
			}
			return true;
		}

		void OnSourceChanged(object sender, PropertyChangedEventArgs e)
		{
			if (writing || (!string.IsNullOrEmpty(e.PropertyName) && !parts.Contains(e.PropertyName)))
				return;
			Apply();
		}
	}
}
