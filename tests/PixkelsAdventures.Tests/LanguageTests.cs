using UnityEngine;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class LanguageTests : GameTest
	{
		[Theory]
		[InlineData(SystemLanguage.Spanish, "Cargando...", "¡Encuentra la salida!")]
		[InlineData(SystemLanguage.Italian, "Caricamento...", "Trova l'uscita!")]
		[InlineData(SystemLanguage.English, "Loading...", "Find the exit!")]
		[InlineData(SystemLanguage.French, "Loading...", "Find the exit!")]
		public void TheMapAndLevelTextsAreInTheSystemLanguageOrElseInEnglish(SystemLanguage language, string loading, string findExit)
		{
			Start(language);
			Assert.Contains("text Loading: " + loading, Run("wait 6.1"));
			LoadLevel(2);
			Assert.Contains("text IngameObjetiveFindExit: " + findExit, Output);
		}
	}
}
