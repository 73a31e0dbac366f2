using Xunit;

namespace PixkelsAdventures.Tests
{
	public class LanguageTests
	{
		[Theory]
		[InlineData(Language.English, "Loading...", "Next life in ")]
		[InlineData(Language.Spanish, "Cargando...", "Próxima vida en ")]
		[InlineData(Language.Italian, "Caricamento...", "Prossima vita tra ")]
		public void ALoadedLanguageFileGivesItsTexts(Language language, string loading, string lifeRefill)
		{
			LanguageManager.LoadLanguageFile(language);
			Assert.Equal(loading, LanguageManager.GetText("Loading"));
			Assert.Equal(lifeRefill, LanguageManager.GetText("WorldMapScreenLifeRefillText"));
		}
	}
}
