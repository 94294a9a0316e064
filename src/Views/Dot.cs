/*
 * A tappable round dot: a tap flips IsToggled, which binds two-way by default, and its change
 * callback paints the dot black when raised and light gray otherwise.
 */
using Xamarin.Forms;

namespace BrailleContractions.Views
{
	public class Dot : BoxView
	{
		public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(nameof(IsToggled), typeof(bool), typeof(Dot),
			false, BindingMode.TwoWay, propertyChanged: (dot, old, toggled) => ((Dot)dot).Color = (bool)toggled ? Color.Black : Color.LightGray);

		public Dot()
		{
			Color = Color.LightGray;
			GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => IsToggled = !IsToggled) });
		}

		public bool IsToggled
		{
			get => (bool)GetValue(IsToggledProperty);
			set => SetValue(IsToggledProperty, value);
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			// Using half the width as the radius turns a square dot into a circle.
			CornerRadius = width / 2;
		}
	}
}
