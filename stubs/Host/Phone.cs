// Stand-in for the phone: starts App, taps the views named on the command line, prints the screen.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using BrailleContractions;
using BrailleContractions.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public class Phone : DispatchProxy
{
	public static void Main(string[] taps) => Console.Write(Run(taps));

	public static string Run(params string[] taps)
	{
		Device.PlatformServices = Create<IPlatformServices, Phone>();
		DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Phone>());
		Page page = ((NavigationPage)new App().MainPage).CurrentPage;
		var views = page.Descendants().OfType<View>();
		foreach (string name in taps)
		{
			View view = views.First(v => AutomationProperties.GetName(v) == name);
			if (view is Switch toggle)
				toggle.IsToggled = !toggle.IsToggled;
			foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
				tap.SendTapped(view);
		}
		var screen = new StringBuilder(page.Title + "\n");
		foreach (Dot dot in views.OfType<Dot>().Where(dot => dot.IsToggled))
			screen.AppendLine(AutomationProperties.GetName(dot) + " raised");
		foreach (ViewCell cell in views.OfType<ListView>().Single().TemplatedItems)
		{
			var row = (Layout<View>)cell.View;
			var shown = row.Children.OfType<Label>().Where(label => label.IsVisible).Select(label => label.Text ?? label.FormattedText.ToString());
			screen.AppendLine(string.Join("  ", shown) + "  (" + AutomationProperties.GetHelpText(row) + ")");
		}
		return screen.ToString();
	}

	// Stand-in platform services, on the calling thread; what is not called here throws.
	protected override object Invoke(MethodInfo method, object[] args)
	{
		switch (method.Name)
		{
			case "get_IsInvokeRequired": return false;
			case "BeginInvokeOnMainThread": ((Action)args[0])(); return null;
			case "GetAssemblies": return AppDomain.CurrentDomain.GetAssemblies();
			// The theme is always light here, whereas a real platform reports the device's
			// setting.
			case "get_RequestedTheme": return OSAppTheme.Light;
			// Named sizes come from a fixed table indexed by the enum value, not from platform
			// fonts.
			case "GetNamedSize": return new[] { 14d, 10, 14, 17, 22, 16, 14, 24, 16, 12 }[(int)args[0]];
			case "GetSystemResources": return new ResourceDictionary();
			default: throw new NotSupportedException(method.Name);
		}
	}
}
