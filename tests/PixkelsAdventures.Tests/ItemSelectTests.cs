using System.Linq;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class ItemSelectTests : GameTest
	{
		// a saved game that owns the fireball and the multiball
		void StartOwningFireballAndMultiball()
		{
			Start();
			GameManager.Manager.PlayerItemFireball = true;
			GameManager.Manager.PlayerItemMultiball = true;
			Run("click GameManager.Save");
			Start();
		}

		static bool[] Shown(params string[] names) { return names.Select(name => Named(name).activeSelf).ToArray(); }

		[Fact]
		public void TheSlotButtonsOfOwnedItemsAreShownInAllThreeSlotsAndTheOthersHidden()
		{
			StartOwningFireballAndMultiball();
			Assert.Equal(new[] { true, true, true, true }, Shown("Slot1FireballButton", "Slot2FireballButton", "Slot3FireballButton", "Slot3MultiballButton"));
			Assert.Equal(new[] { false, false, false }, Shown("Slot1HoldballButton", "Slot2HoldballButton", "Slot3ParacaidasButton"));
		}

		[Fact]
		public void EachSlotOpensItsChoicePanel()
		{
			Start();
			Assert.Equal(new[] { "shown Slot1SelectPanel", "shown Slot2SelectPanel", "shown Slot3SelectPanel" },
				Run("click ItemSelectIngame.OpenSlot1Panel", "click ItemSelectIngame.OpenSlot2Panel", "click ItemSelectIngame.OpenSlot3Panel"));
		}

		[Fact]
		public void AnOwnedItemChosenForASlotShowsThereOnlyAndLeavesTheOtherSlots()
		{
			StartOwningFireballAndMultiball();
			Run("click ItemSelectIngame.OpenSlot1Panel", "click ItemSelectIngame.ActivateSlot1FireballButton");
			Assert.Equal(new[] { false, true, true, true }, Shown("Slot1SelectPanel", "ItemSelectPanel", "Slot1FireballButtonIngame", "Slot1FireballButtonSelectImage"));
			Run("click ItemSelectIngame.OpenSlot2Panel", "click ItemSelectIngame.ActivateSlot2MultiballButton");
			Assert.Equal(new[] { false, true, true, true }, Shown("Slot2SelectPanel", "Slot2MultiballButtonIngame", "Slot2MultiballButtonSelectImage", "Slot1FireballButtonIngame"));
			Run("click ItemSelectIngame.ActivateSlot2FireballButton");
			Assert.Equal(new[] { true, true, false, false, false, false },
				Shown("Slot2FireballButtonIngame", "Slot2FireballButtonSelectImage", "Slot2MultiballButtonIngame", "Slot2MultiballButtonSelectImage", "Slot1FireballButtonIngame", "Slot1FireballButtonSelectImage"));
		}

		[Fact]
		public void AnItemNotOwnedOnlyHidesItsButton()
		{
			Start();
			Named("Slot3HoldballButtonIngame").SetActive(true);
			Assert.Equal(new[] { "hidden Slot3HoldballButtonIngame" }, Run("click ItemSelectIngame.ActivateSlot3HoldballButton"));
		}
	}
}
