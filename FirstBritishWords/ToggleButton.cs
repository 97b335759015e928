/*
 * An image button that flips a boolean state on each click, raises Toggled with the new value, and
 * switches its visual state between "ToggledOn" and "ToggledOff" so styles can change its look.
 */
using System;
using Xamarin.Forms;

namespace FirstBritishWords
{
    class ToggleButton : ImageButton
    {
        public event EventHandler<ToggledEventArgs> Toggled;

        public ToggleButton()
        {
            Clicked += (object sender, EventArgs args) => IsToggled = !IsToggled;
        }
    
        public bool IsToggled
        {
            set { SetValue(IsToggledProperty, value); }
            get { return (bool)GetValue(IsToggledProperty); }
        }
    
        /// <summary>
        /// Runs only when the bindable value actually changes, whether from a click, from code or
        /// from a binding, so Toggled also fires for changes made in code.
        /// </summary>
        static void OnIsToggledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ToggleButton toggleButton = (ToggleButton)bindable;
            bool isToggled = (bool)newValue;
            Console.WriteLine("toggle: toggle button isToggled " + isToggled);
            toggleButton.Toggled?.Invoke(toggleButton, new ToggledEventArgs(isToggled));
            VisualStateManager.GoToState(toggleButton, isToggled ? "ToggledOn" : "ToggledOff");
        }
    
        public static BindableProperty IsToggledProperty =  BindableProperty.Create("IsToggled", typeof(bool), typeof(ToggleButton), false, propertyChanged: OnIsToggledChanged);
    
        /// <summary>
        /// The initial false value triggers no change callback, so the matching visual state is
        /// applied here once the button gets a parent.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            VisualStateManager.GoToState(this, IsToggled ? "ToggledOn" : "ToggledOff");
        }
    }
}
