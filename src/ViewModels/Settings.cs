/*
 * Display settings shared by views; changing the Braille flag notifies bindings, while the dot
 * size is fixed.
 */
using Xamarin.Forms;

namespace BrailleContractions.ViewModels
{
	public class Settings : BindableObject
	{
		bool displayShortFormInBraille;

		public double DotSize => 40;

		public bool DisplayShortFormInBraille
		{
			get => displayShortFormInBraille;
			set
			{
				displayShortFormInBraille = value;
				OnPropertyChanged();
			}
		}
	}
}
