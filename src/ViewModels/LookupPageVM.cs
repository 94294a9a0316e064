using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BrailleContractions.ViewModels
{
	public class LookupPageVM
	{
		public LookupPageVM(Settings settings)
		{
			Settings = settings;
			using (var data = new StreamReader(GetType().Assembly.GetManifestResourceStream("BrailleContractions.Contractions.txt")))
				Contractions = data.ReadToEnd().Trim().Split('\n')
					.Select(line => line.Split(' ')).Select(forms => new ContractionVM(settings, forms[0], forms[1])).ToList();
		}

		public Settings Settings { get; }

		public List<ContractionVM> Contractions { get; }
	}
}
