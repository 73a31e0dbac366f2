/*
 * Checks the in-level item slots through the host. StartSaved marks items as owned in a fresh
 * save, then Level 2 is loaded. The tests click slot panels and item buttons, then read which
 * objects are active or which shown and hidden lines were printed.
 */
using System.Linq;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class ItemSelectTests : GameTest
	{
		// a level started with a saved game that owns the fireball and the multiball
		void StartOwningFireballAndMultiball()
		{
			// The flags go through the save and a restart, so the level reads ownership as it
			// would on a normal load.
			StartSaved(game => { game.PlayerItemFireball = true; game.PlayerItemMultiball = true; });
			LoadLevel(2);
		}

		/// <summary>
		/// Reads activeSelf of each name in order, so one Assert.Equal compares a whole row of
		/// visibility states.
		/// </summary>
		static bool[] ShownAll(params string[] names) { return names.Select(name => Named(name).activeSelf).ToArray(); }

		[Fact]
		public void TheSlotButtonsOfOwnedItemsAreShownInAllThreeSlotsAndTheOthersHidden()
		{
			StartOwningFireballAndMultiball();
			// An owned fireball shows in all three slots, and the multiball in slot 3. The Slot1
			// and Slot2 holdball and Slot3Paracaidas buttons stay hidden because nothing else is
			// owned.
			Assert.Equal(new[] { true, true, true, true }, ShownAll("Slot1FireballButton", "Slot2FireballButton", "Slot3FireballButton", "Slot3MultiballButton"));
			Assert.Equal(new[] { false, false, false }, ShownAll("Slot1HoldballButton", "Slot2HoldballButton", "Slot3ParacaidasButton"));
		}

		[Fact]
		public void EachSlotOpensItsChoicePanel()
		{
			Start();
			LoadLevel(2);
			Assert.Equal(new[] { "shown Slot1SelectPanel", "shown Slot2SelectPanel", "shown Slot3SelectPanel" },
				Run("click ItemSelectIngame.OpenSlot1Panel", "click ItemSelectIngame.OpenSlot2Panel", "click ItemSelectIngame.OpenSlot3Panel"));
		}

		[Fact]
		public void AnOwnedItemChosenForASlotShowsThereOnlyAndLeavesTheOtherSlots()
		{
			StartOwningFireballAndMultiball();
			Run("click ItemSelectIngame.OpenSlot1Panel", "click ItemSelectIngame.ActivateSlot1FireballButton");
			// Choosing closes the slot's choice panel, keeps ItemSelectPanel open, and shows both
			// the in-game button and its select image.
			Assert.Equal(new[] { false, true, true, true }, ShownAll("Slot1SelectPanel", "ItemSelectPanel", "Slot1FireballButtonIngame", "Slot1FireballButtonSelectImage"));
			Run("click ItemSelectIngame.OpenSlot2Panel", "click ItemSelectIngame.ActivateSlot2MultiballButton");
			Assert.Equal(new[] { false, true, true, true }, ShownAll("Slot2SelectPanel", "Slot2MultiballButtonIngame", "Slot2MultiballButtonSelectImage", "Slot1FireballButtonIngame"));
			// Fireball chosen for slot 2 replaces the multiball there and also clears slot 1's
			// fireball, so the fireball ends up in one slot only.
			Run("click ItemSelectIngame.ActivateSlot2FireballButton");
			Assert.Equal(new[] { true, true, false, false, false, false },
				ShownAll("Slot2FireballButtonIngame", "Slot2FireballButtonSelectImage", "Slot2MultiballButtonIngame", "Slot2MultiballButtonSelectImage", "Slot1FireballButtonIngame", "Slot1FireballButtonSelectImage"));
		}

		[Fact]
		public void AnItemNotOwnedOnlyHidesItsButton()
		{
			Start();
			LoadLevel(2);
			// Forced visible first, so the hide line can be seen. With nothing owned, that hide is
			// all the click prints.
			Named("Slot3HoldballButtonIngame").SetActive(true);
			Assert.Equal(new[] { "hidden Slot3HoldballButtonIngame" }, Run("click ItemSelectIngame.ActivateSlot3HoldballButton"));
		}
	}
}
