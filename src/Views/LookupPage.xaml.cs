/*
 * Builds the page from its XAML and binds it to the given lookup view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrailleContractions.ViewModels;

namespace BrailleContractions.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LookupPage : ContentPage
	{
		public LookupPage(LookupPageVM viewModel)
		{
			InitializeComponent();
			BindingContext = viewModel;
		}
	}
}
