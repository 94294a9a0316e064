/*
 * Holds one contraction and derives its short form with lowercase letters swapped for their
 * Braille cells, plus a spoken help text.
 */
using System.Linq;
using Xamarin.Forms;

namespace BrailleContractions.ViewModels
{
	public class ContractionVM
	{
		const string LetterCells = "⠁⠃⠉⠙⠑⠋⠛⠓⠊⠚⠅⠇⠍⠝⠕⠏⠟⠗⠎⠞⠥⠧⠺⠭⠽⠵";
		readonly string shortForm;

		public ContractionVM(Settings settings, string longForm, string shortForm)
		{
			Settings = settings;
			LongForm = longForm;
			this.shortForm = shortForm;
		}

		public Settings Settings { get; }

		public string LongForm { get; }

		public FormattedString ShortForm => shortForm;

		public FormattedString AllBrailleShortForm =>
			new string(shortForm.Select(c => c >= 'a' && c <= 'z' ? LetterCells[c - 'a'] : c).ToArray());

		/// <summary>
		/// Each Braille cell is read out as its raised dots and anything else as itself: '⠆' is
		/// U+2806, so bits 1 and 2 are set, giving 'dots 2 3'.
		/// </summary>
		public string AutomationHelpText => string.Join(", ", shortForm.Select(c => c < '\u2800' ? c.ToString()
			: "dots " + string.Join(" ", Enumerable.Range(1, 8).Where(dot => (c - '\u2800' >> dot - 1 & 1) == 1))));
	}
}
