/*
 * Code-behind for a reusable view whose layout comes from its XAML, compiled ahead and loaded by
 * the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrailleContractions.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BrailleInputCell : ContentView
	{
        public BrailleInputCell()
		{
			InitializeComponent ();
		}
    }
}
