/*
 * Loads the contractions from an embedded resource, one per line as a long and a short form split
 * by a space, and filters them by a Braille cell built from six dot toggles.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace BrailleContractions.ViewModels
{
	public class LookupPageVM : BindableObject
	{
		readonly List<ContractionVM> all;
		/// <summary>
		/// Bit n-1 holds dot n, which matches the offset of Unicode Braille patterns from U+2800.
		/// </summary>
		int cell;

		public LookupPageVM(Settings settings)
		{
			Settings = settings;
			using (var data = new StreamReader(GetType().Assembly.GetManifestResourceStream("BrailleContractions.Contractions.txt")))
				Contractions = all = data.ReadToEnd().Trim().Split('\n')
					.Select(line => line.Split(' ')).Select(forms => new ContractionVM(settings, forms[0], forms[1])).ToList();
		}

		public Settings Settings { get; }

		public List<ContractionVM> Contractions { get; private set; }

		public bool Dot1 { get => GetDot(0); set => SetDot(0, value); }
		public bool Dot2 { get => GetDot(1); set => SetDot(1, value); }
		public bool Dot3 { get => GetDot(2); set => SetDot(2, value); }
		public bool Dot4 { get => GetDot(3); set => SetDot(3, value); }
		public bool Dot5 { get => GetDot(4); set => SetDot(4, value); }
		public bool Dot6 { get => GetDot(5); set => SetDot(5, value); }

		bool GetDot(int bit) => (cell >> bit & 1) == 1;

		void SetDot(int bit, bool raised)
		{
			cell = raised ? cell | 1 << bit : cell & ~(1 << bit);
			// Dots 1 and 2 give cell 3, character '⠃', so only contractions whose all-Braille
			// short form contains that cell remain; an empty cell shows the whole list.
			Contractions = cell == 0 ? all
				: all.Where(contraction => contraction.AllBrailleShortForm.ToString().IndexOf((char)('\u2800' + cell)) >= 0).ToList();
			OnPropertyChanged(nameof(Contractions));
		}
	}
}
