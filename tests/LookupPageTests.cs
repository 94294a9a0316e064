/*
 * Runs the app through the Phone host with a list of taps and checks the printed screen: the
 * title, then raised-dot lines, then one line per row with its visible labels and help text.
 */
using System.IO;
using System.Linq;
using Xunit;

public class LookupPageTests
{
	static string[] Screen(params string[] taps) => Phone.Run(taps).TrimEnd().Split('\n');

	[Fact]
	public void StartListsEveryContractionInLettersWithHelpText()
	{
		string[] screen = Screen();
		Assert.Equal("Braille Contractions", screen[0]);
		Assert.Equal(File.ReadLines("../../../../src/Contractions.txt").Select(line => line.Split(' ')[0]),
			screen.Skip(1).Select(row => row.Split(' ')[0]));
		Assert.Contains("because  ⠆c  (dots 2 3, c)", screen);
	}

	[Fact]
	public void SwitchShowsShortFormsAllInBraille()
	{
		string[] screen = Screen("Short form in Braille");
		Assert.Contains("because  ⠆⠉  (dots 2 3, c)", screen);
		Assert.DoesNotContain("because  ⠆c  (dots 2 3, c)", screen);
	}

	[Fact]
	public void RaisedDotsListTheContractionsThatUseTheirCell()
	{
		// Dots 1 and 2 make cell '⠃', the letter b, so only short forms containing b remain.
		Assert.Equal(new[] { "Dot 1 raised", "Dot 2 raised", "but  b  (b)", "about  ab  (a, b)",
			"above  abv  (a, b, v)", "blind  bl  (b, l)", "braille  brl  (b, r, l)" }, Screen("Dot 1", "Dot 2").Skip(1));
		// Tapping a dot twice lowers it again and restores the full list.
		Assert.Equal(Screen(), Screen("Dot 1", "Dot 1"));
		Assert.Equal(new[] { "Dot 6 raised" }, Screen("Dot 6").Skip(1));
	}
}
