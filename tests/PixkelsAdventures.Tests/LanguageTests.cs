/*
 * Starts the game in each system language and checks the localized texts printed on the map and in
 * Level 2. French has no texts of its own in these rows and expects the English ones.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class LanguageTests : GameTest
	{
		[Theory]
		[InlineData(SystemLanguage.Spanish, "Cargando...", "¡Vidas completas!", "Vidas máximas", "¡Encuentra la salida!")]
		[InlineData(SystemLanguage.Italian, "Caricamento...", "Vite al completo!", "Vite massime", "Trova l'uscita!")]
		[InlineData(SystemLanguage.English, "Loading...", "Life Full", "Max Lives", "Find the exit!")]
		[InlineData(SystemLanguage.French, "Loading...", "Life Full", "Max Lives", "Find the exit!")]
		public void TheMapAndLevelTextsAreInTheSystemLanguageOrElseInEnglish(SystemLanguage language, string loading, string livesFull, string maxLives, string findExit)
		{
			Start(language);
			// Waits just past the six seconds within which the map writes its labels.
			List<string> map = Run("wait 6.1");
			Assert.Contains("text Loading: " + loading, map);
			Assert.Contains("text WorldMapScreenLifeRefillText: " + livesFull, map);
			Assert.Contains("text StoreBuyItemPanelBuyMAXLIVESPanelBackgroundLabelText: " + maxLives, map);
			LoadLevel(2);
			// Searches the whole Output, since the objective text is printed during LoadLevel,
			// whose lines Run does not return.
			Assert.Contains("text IngameObjetiveFindExit: " + findExit, Output);
		}
	}
}
