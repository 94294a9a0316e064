/*
 * Builds the startup screen: a lookup page bound to a view model that is given a new settings
 * object.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BrailleContractions.Views;
using BrailleContractions.ViewModels;

namespace BrailleContractions
{
	public partial class App : Xamarin.Forms.Application
	{
        public App()
        {
            InitializeComponent();

            LookupPageVM viewModel = new LookupPageVM(new ViewModels.Settings());
            LookupPage lookupPage = new LookupPage(viewModel);
            // The navigation page gives the lookup page a stack to push other pages onto.
            MainPage = new NavigationPage(lookupPage);
        }
	}
}
