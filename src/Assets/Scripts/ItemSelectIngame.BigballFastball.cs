/*
 * Switches the in-game item-slot UI so that a chosen item is displayed in one of three slots, for
 * Multiball in slot 3, Bigball and Fastball in slots 1 to 3, and Slowball in slot 1. Each public
 * method reads one ownership flag on GameManager.Manager. When the flag is true, it opens
 * ItemSelectPanel, closes that slot's select panel, hides every other item's in-game button and
 * select image for the slot, and shows the chosen item's pair. The same item's button and image in
 * the other two slots are hidden as well, so after a call the item is visible in the chosen slot
 * only. When the flag is false, only that slot's button for the item is hidden, and all visibility
 * state lives on the objects held by _manager, which every method overwrites and none keeps state
 * of its own.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class ItemSelectIngame : MonoBehaviour
{
    /// <summary>
    /// Selects Multiball for slot 3. Every line writes an absolute active state rather than
    /// toggling, so calling it twice in a row with the same flag leaves the UI exactly as one call
    /// did.
    /// </summary>
    public void ActivateSlot3MultiballButton()
    {
        // The flag is read on each call and not cached, so an ownership change made elsewhere
        // between two clicks takes effect on the next click.
        if (GameManager.Manager.PlayerItemMultiball == true)
        {
            // Opens the shared ItemSelectPanel and closes only the slot-3 picker; the select
            // panels of slots 1 and 2 are not touched by this method.
            _manager.ItemSelectPanel.SetActive(true);
            _manager.Slot3SelectPanel.SetActive(false);
            // Each object in this block is set exactly once, so the order of the lines does not
            // change the final visibility. An item button left out of this list would keep
            // whatever state it had before and could appear beside the chosen one, so a new item
            // needs a line here and in every other method.
            _manager.Slot3ParacaidasButtonIngame.SetActive(false);
            _manager.Slot3SalvavidasButtonIngame.SetActive(false);
            _manager.Slot3SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot3DolphinNetButtonIngame.SetActive(false);
            _manager.Slot3FireballButtonIngame.SetActive(false);
            // The Multiball button is the only slot-3 in-game button this method sets active.
            _manager.Slot3MultiballButtonIngame.SetActive(true);
            // Hiding the slot-1 and slot-2 Multiball buttons stops the item from being displayed
            // twice. For example, if slot 1 showed Multiball before this call, slot 1 no longer
            // shows it afterwards and slot 3 does instead.
            _manager.Slot1MultiballButtonIngame.SetActive(false);
            _manager.Slot2MultiballButtonIngame.SetActive(false);
            _manager.Slot3BigballButtonIngame.SetActive(false);
            _manager.Slot3FastballButtonIngame.SetActive(false);
            _manager.Slot3SlowballButtonIngame.SetActive(false);
            _manager.Slot3SmallballButtonIngame.SetActive(false);
            _manager.Slot3HoldballButtonIngame.SetActive(false);
            _manager.Slot3ShootingballButtonIngame.SetActive(false);
            _manager.Slot3LargeShipButtonIngame.SetActive(false);
            _manager.Slot3SmallShipButtonIngame.SetActive(false);
            _manager.Slot3FastShipButtonIngame.SetActive(false);
            _manager.Slot3SlowShipButtonIngame.SetActive(false);
            _manager.Slot3ShieldShipButtonIngame.SetActive(false);
            _manager.Slot3MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot3MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot3TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot3DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot3DestroyAllEnemysGameButtonIngame.SetActive(false);

            // The select images follow the in-game buttons one for one with the same true/false
            // pattern. When an item is added or removed, this list and the button list above must
            // be edited together, or the highlighted image and the shown button can name different
            // items.
            _manager.Slot3ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot3SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot3SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot3DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot3FireballButtonSelectImage.SetActive(false);
            // Matches the single true entry in the button block, so the image and the button point
            // at the same item.
            _manager.Slot3MultiballButtonSelectImage.SetActive(true);
            _manager.Slot1MultiballButtonSelectImage.SetActive(false);
            _manager.Slot2MultiballButtonSelectImage.SetActive(false);
            _manager.Slot3BigballButtonSelectImage.SetActive(false);
            _manager.Slot3FastballButtonSelectImage.SetActive(false);
            _manager.Slot3SlowballButtonSelectImage.SetActive(false);
            _manager.Slot3SmallballButtonSelectImage.SetActive(false);
            _manager.Slot3HoldballButtonSelectImage.SetActive(false);
            _manager.Slot3ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot3LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot3SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot3FastShipButtonSelectImage.SetActive(false);
            _manager.Slot3SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot3ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot3MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot3MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot3TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot3DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot3DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemMultiball == false)
        {
            // Without the item, only the slot-3 Multiball button is switched off. ItemSelectPanel,
            // Slot3SelectPanel, the select images and the other slots stay in whatever state they
            // already had.
            _manager.Slot3MultiballButtonIngame.SetActive(false);
        }

    }

    /// <summary>
    /// Selects Bigball for slot 1. It follows the same layout as the Multiball method, with every
    /// slot-specific object taken from slot 1 instead of slot 3.
    /// </summary>
    public void ActivateSlot1BigballButton()
    {
        // PlayerItemBigBall is shared by all three Bigball methods, so which slot is picked has no
        // effect on whether the selection goes ahead.
        if (GameManager.Manager.PlayerItemBigBall == true)
        {

            // ItemSelectPanel is switched on by every successful selection in this code, whatever
            // the slot.
            _manager.ItemSelectPanel.SetActive(true);
            // Only the slot-1 picker closes here. A picker for slot 2 or 3 that is open at the
            // same time stays open.
            _manager.Slot1SelectPanel.SetActive(false);
            _manager.Slot1ParacaidasButtonIngame.SetActive(false);
            _manager.Slot1SalvavidasButtonIngame.SetActive(false);
            _manager.Slot1SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot1DolphinNetButtonIngame.SetActive(false);
            _manager.Slot1FireballButtonIngame.SetActive(false);
            _manager.Slot1MultiballButtonIngame.SetActive(false);
            // Slot1BigballButtonIngame is the only in-game button set true. Its slot-2 and slot-3
            // copies on the next two lines are set false.
            _manager.Slot1BigballButtonIngame.SetActive(true);
            // Traced case: after ActivateSlot2BigballButton has shown Bigball in slot 2, this call
            // hides Slot2BigballButtonIngame, so Bigball is left showing in slot 1 only.
            _manager.Slot2BigballButtonIngame.SetActive(false);
            _manager.Slot3BigballButtonIngame.SetActive(false);
            _manager.Slot1FastballButtonIngame.SetActive(false);
            _manager.Slot1SlowballButtonIngame.SetActive(false);
            _manager.Slot1SmallballButtonIngame.SetActive(false);
            _manager.Slot1HoldballButtonIngame.SetActive(false);
            _manager.Slot1ShootingballButtonIngame.SetActive(false);
            _manager.Slot1LargeShipButtonIngame.SetActive(false);
            _manager.Slot1SmallShipButtonIngame.SetActive(false);
            _manager.Slot1FastShipButtonIngame.SetActive(false);
            _manager.Slot1SlowShipButtonIngame.SetActive(false);
            _manager.Slot1ShieldShipButtonIngame.SetActive(false);
            _manager.Slot1MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot1MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot1TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot1DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot1DestroyAllEnemysGameButtonIngame.SetActive(false);

            // The image block repeats the slot-1 button block with the same single true entry and
            // the same two cross-slot Bigball images switched off.
            _manager.Slot1ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot1SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot1SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot1DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot1FireballButtonSelectImage.SetActive(false);
            _manager.Slot1MultiballButtonSelectImage.SetActive(false);
            // The slot-1 Bigball image turns on together with its button. The two cross-slot
            // copies that follow are cleared for the same reason as the buttons.
            _manager.Slot1BigballButtonSelectImage.SetActive(true);
            _manager.Slot2BigballButtonSelectImage.SetActive(false);
            _manager.Slot3BigballButtonSelectImage.SetActive(false);
            _manager.Slot1FastballButtonSelectImage.SetActive(false);
            _manager.Slot1SlowballButtonSelectImage.SetActive(false);
            _manager.Slot1SmallballButtonSelectImage.SetActive(false);
            _manager.Slot1HoldballButtonSelectImage.SetActive(false);
            _manager.Slot1ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot1LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot1SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot1FastShipButtonSelectImage.SetActive(false);
            _manager.Slot1SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot1ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot1MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot1MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot1TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot1DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot1DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemBigBall == false)
        {
            // An unowned Bigball only loses its slot-1 button. The slot-1 image, the panels and
            // any Bigball shown in slot 2 or 3 are left unchanged.
            _manager.Slot1BigballButtonIngame.SetActive(false);
        }

    }

    /// <summary>
    /// Selects Bigball for slot 2. It differs from the slot-1 method only in which slot's objects
    /// are written and which two Bigball copies are hidden.
    /// </summary>
    public void ActivateSlot2BigballButton()
    {
        // Reads the same PlayerItemBigBall flag as the slot-1 and slot-3 methods.
        if (GameManager.Manager.PlayerItemBigBall == true)
        {

            // The shared panel comes on first, then the slot-2 picker goes off. Since these are
            // separate objects, swapping the two lines would give the same result.
            _manager.ItemSelectPanel.SetActive(true);
            _manager.Slot2SelectPanel.SetActive(false);
            _manager.Slot2ParacaidasButtonIngame.SetActive(false);
            _manager.Slot2SalvavidasButtonIngame.SetActive(false);
            _manager.Slot2SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot2DolphinNetButtonIngame.SetActive(false);
            _manager.Slot2FireballButtonIngame.SetActive(false);
            _manager.Slot2MultiballButtonIngame.SetActive(false);
            // With PlayerItemBigBall true, calling ActivateSlot1BigballButton and then this method
            // ends with Slot1BigballButtonIngame false and Slot2BigballButtonIngame true. The
            // opposite order gives the opposite result, because the last call wins.
            _manager.Slot2BigballButtonIngame.SetActive(true);
            // Both cross-slot copies are hidden even when neither was showing. SetActive(false) on
            // an already inactive object leaves it inactive.
            _manager.Slot1BigballButtonIngame.SetActive(false);
            _manager.Slot3BigballButtonIngame.SetActive(false);
            _manager.Slot2FastballButtonIngame.SetActive(false);
            _manager.Slot2SlowballButtonIngame.SetActive(false);
            _manager.Slot2SmallballButtonIngame.SetActive(false);
            _manager.Slot2HoldballButtonIngame.SetActive(false);
            _manager.Slot2ShootingballButtonIngame.SetActive(false);
            _manager.Slot2LargeShipButtonIngame.SetActive(false);
            _manager.Slot2SmallShipButtonIngame.SetActive(false);
            _manager.Slot2FastShipButtonIngame.SetActive(false);
            _manager.Slot2SlowShipButtonIngame.SetActive(false);
            _manager.Slot2ShieldShipButtonIngame.SetActive(false);
            _manager.Slot2MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot2MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot2TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot2DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot2DestroyAllEnemysGameButtonIngame.SetActive(false);

            // Slot-2 select images, written with the same pattern as the buttons above. The
            // Bigball image for slot 2 is again the only one set true.
            _manager.Slot2ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot2SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot2SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot2DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot2FireballButtonSelectImage.SetActive(false);
            _manager.Slot2MultiballButtonSelectImage.SetActive(false);
            // Keeps the highlighted image on Bigball for slot 2. The next two lines clear the
            // Bigball images of slots 1 and 3, mirroring the buttons.
            _manager.Slot2BigballButtonSelectImage.SetActive(true);
            _manager.Slot1BigballButtonSelectImage.SetActive(false);
            _manager.Slot3BigballButtonSelectImage.SetActive(false);
            _manager.Slot2FastballButtonSelectImage.SetActive(false);
            _manager.Slot2SlowballButtonSelectImage.SetActive(false);
            _manager.Slot2SmallballButtonSelectImage.SetActive(false);
            _manager.Slot2HoldballButtonSelectImage.SetActive(false);
            _manager.Slot2ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot2LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot2SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot2FastShipButtonSelectImage.SetActive(false);
            _manager.Slot2SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot2ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot2MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot2MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot2TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot2DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot2DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemBigBall == false)
        {
            // Hides only the slot-2 Bigball button. The slot-2 picker is not reopened here, and
            // the image is not cleared.
            _manager.Slot2BigballButtonIngame.SetActive(false);
        }

    }

    /// <summary>
    /// Selects Bigball for slot 3. This completes the set of three Bigball methods, each hiding the
    /// other two slots' copies of the item.
    /// </summary>
    public void ActivateSlot3BigballButton()
    {
        // Same ownership check as the other two Bigball methods.
        if (GameManager.Manager.PlayerItemBigBall == true)
        {

            // Closes the slot-3 picker; the pickers of slots 1 and 2 keep their state.
            _manager.ItemSelectPanel.SetActive(true);
            _manager.Slot3SelectPanel.SetActive(false);
            _manager.Slot3ParacaidasButtonIngame.SetActive(false);
            _manager.Slot3SalvavidasButtonIngame.SetActive(false);
            _manager.Slot3SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot3DolphinNetButtonIngame.SetActive(false);
            _manager.Slot3FireballButtonIngame.SetActive(false);
            _manager.Slot3MultiballButtonIngame.SetActive(false);
            // The slot-3 Bigball button is set true while Multiball and every other slot-3 item
            // button is set false, so a Multiball chosen earlier for slot 3 is replaced.
            _manager.Slot3BigballButtonIngame.SetActive(true);
            _manager.Slot1BigballButtonIngame.SetActive(false);
            _manager.Slot2BigballButtonIngame.SetActive(false);
            _manager.Slot3FastballButtonIngame.SetActive(false);
            _manager.Slot3SlowballButtonIngame.SetActive(false);
            _manager.Slot3SmallballButtonIngame.SetActive(false);
            _manager.Slot3HoldballButtonIngame.SetActive(false);
            _manager.Slot3ShootingballButtonIngame.SetActive(false);
            _manager.Slot3LargeShipButtonIngame.SetActive(false);
            _manager.Slot3SmallShipButtonIngame.SetActive(false);
            _manager.Slot3FastShipButtonIngame.SetActive(false);
            _manager.Slot3SlowShipButtonIngame.SetActive(false);
            _manager.Slot3ShieldShipButtonIngame.SetActive(false);
            _manager.Slot3MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot3MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot3TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot3DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot3DestroyAllEnemysGameButtonIngame.SetActive(false);

            // Slot-3 images mirror the slot-3 buttons. The Multiball image is cleared here as
            // well, so the highlight moves away from it.
            _manager.Slot3ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot3SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot3SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot3DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot3FireballButtonSelectImage.SetActive(false);
            _manager.Slot3MultiballButtonSelectImage.SetActive(false);
            // With this line and the two below, the Bigball image ends up on in slot 3 and off in
            // slots 1 and 2, whatever the earlier state was.
            _manager.Slot3BigballButtonSelectImage.SetActive(true);
            _manager.Slot1BigballButtonSelectImage.SetActive(false);
            _manager.Slot2BigballButtonSelectImage.SetActive(false);
            _manager.Slot3FastballButtonSelectImage.SetActive(false);
            _manager.Slot3SlowballButtonSelectImage.SetActive(false);
            _manager.Slot3SmallballButtonSelectImage.SetActive(false);
            _manager.Slot3HoldballButtonSelectImage.SetActive(false);
            _manager.Slot3ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot3LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot3SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot3FastShipButtonSelectImage.SetActive(false);
            _manager.Slot3SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot3ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot3MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot3MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot3TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot3DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot3DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemBigBall == false)
        {
            // When Bigball is not owned, slot 3 loses only its Bigball button.
            _manager.Slot3BigballButtonIngame.SetActive(false);
        }

    }

    /// <summary>
    /// Selects Fastball for slot 1. From here on, Multiball and Bigball are among the slot-1
    /// buttons being hidden, just like the other items.
    /// </summary>
    public void ActivateSlot1FastballButton()
    {
        // PlayerItemFastBall gates all three Fastball methods in the same way PlayerItemBigBall
        // gates the Bigball ones.
        if (GameManager.Manager.PlayerItemFastBall == true)
        {

            // Same panel step as every other selection: shared panel on, picker of this slot off.
            _manager.ItemSelectPanel.SetActive(true);
            _manager.Slot1SelectPanel.SetActive(false);
            _manager.Slot1ParacaidasButtonIngame.SetActive(false);
            _manager.Slot1SalvavidasButtonIngame.SetActive(false);
            _manager.Slot1SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot1DolphinNetButtonIngame.SetActive(false);
            _manager.Slot1FireballButtonIngame.SetActive(false);
            _manager.Slot1MultiballButtonIngame.SetActive(false);
            _manager.Slot1BigballButtonIngame.SetActive(false);
            // Fastball in slot 1 becomes the only active slot-1 item button. Its copies in slots 2
            // and 3 are cleared on the following lines.
            _manager.Slot1FastballButtonIngame.SetActive(true);
            _manager.Slot2FastballButtonIngame.SetActive(false);
            _manager.Slot3FastballButtonIngame.SetActive(false);
            _manager.Slot1SlowballButtonIngame.SetActive(false);
            _manager.Slot1SmallballButtonIngame.SetActive(false);
            _manager.Slot1HoldballButtonIngame.SetActive(false);
            _manager.Slot1ShootingballButtonIngame.SetActive(false);
            _manager.Slot1LargeShipButtonIngame.SetActive(false);
            _manager.Slot1SmallShipButtonIngame.SetActive(false);
            _manager.Slot1FastShipButtonIngame.SetActive(false);
            _manager.Slot1SlowShipButtonIngame.SetActive(false);
            _manager.Slot1ShieldShipButtonIngame.SetActive(false);
            _manager.Slot1MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot1MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot1TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot1DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot1DestroyAllEnemysGameButtonIngame.SetActive(false);

            // Image block for slot 1. It must stay in step with the button block, so Fastball is
            // the one true entry and both cross-slot Fastball images are off.
            _manager.Slot1ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot1SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot1SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot1DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot1FireballButtonSelectImage.SetActive(false);
            _manager.Slot1MultiballButtonSelectImage.SetActive(false);
            _manager.Slot1BigballButtonSelectImage.SetActive(false);
            // Turns the slot-1 Fastball image on to match the button.
            _manager.Slot1FastballButtonSelectImage.SetActive(true);
            _manager.Slot2FastballButtonSelectImage.SetActive(false);
            _manager.Slot3FastballButtonSelectImage.SetActive(false);
            _manager.Slot1SlowballButtonSelectImage.SetActive(false);
            _manager.Slot1SmallballButtonSelectImage.SetActive(false);
            _manager.Slot1HoldballButtonSelectImage.SetActive(false);
            _manager.Slot1ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot1LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot1SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot1FastShipButtonSelectImage.SetActive(false);
            _manager.Slot1SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot1ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot1MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot1MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot1TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot1DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot1DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemFastBall == false)
        {
            // A false flag hides only Slot1FastballButtonIngame. If Fastball had been shown in
            // another slot, it stays shown there.
            _manager.Slot1FastballButtonIngame.SetActive(false);
        }
    }

    /// <summary>
    /// Selects Fastball for slot 2, with the same layout as the slot-1 Fastball method but writing
    /// the slot-2 objects.
    /// </summary>
    public void ActivateSlot2FastballButton()
    {
        // Same PlayerItemFastBall check as the other Fastball methods.
        if (GameManager.Manager.PlayerItemFastBall == true)
        {

            // Opens ItemSelectPanel and closes only the slot-2 picker.
            _manager.ItemSelectPanel.SetActive(true);
            _manager.Slot2SelectPanel.SetActive(false);
            _manager.Slot2ParacaidasButtonIngame.SetActive(false);
            _manager.Slot2SalvavidasButtonIngame.SetActive(false);
            _manager.Slot2SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot2DolphinNetButtonIngame.SetActive(false);
            _manager.Slot2FireballButtonIngame.SetActive(false);
            _manager.Slot2MultiballButtonIngame.SetActive(false);
            _manager.Slot2BigballButtonIngame.SetActive(false);
            // Fastball is the single slot-2 button set active. For example, if slot 2 had Bigball
            // selected before, Slot2BigballButtonIngame was set false two lines above and Fastball
            // now takes its place.
            _manager.Slot2FastballButtonIngame.SetActive(true);
            // Clears the slot-1 and slot-3 Fastball buttons so the item is not listed in two
            // slots.
            _manager.Slot1FastballButtonIngame.SetActive(false);
            _manager.Slot3FastballButtonIngame.SetActive(false);
            _manager.Slot2SlowballButtonIngame.SetActive(false);
            _manager.Slot2SmallballButtonIngame.SetActive(false);
            _manager.Slot2HoldballButtonIngame.SetActive(false);
            _manager.Slot2ShootingballButtonIngame.SetActive(false);
            _manager.Slot2LargeShipButtonIngame.SetActive(false);
            _manager.Slot2SmallShipButtonIngame.SetActive(false);
            _manager.Slot2FastShipButtonIngame.SetActive(false);
            _manager.Slot2SlowShipButtonIngame.SetActive(false);
            _manager.Slot2ShieldShipButtonIngame.SetActive(false);
            _manager.Slot2MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot2MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot2TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot2DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot2DestroyAllEnemysGameButtonIngame.SetActive(false);

            // Slot-2 images with the same single true entry as the buttons above.
            _manager.Slot2ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot2SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot2SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot2DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot2FireballButtonSelectImage.SetActive(false);
            _manager.Slot2MultiballButtonSelectImage.SetActive(false);
            _manager.Slot2BigballButtonSelectImage.SetActive(false);
            // Turns the slot-2 Fastball image on; the next two lines clear its copies in slots 1
            // and 3.
            _manager.Slot2FastballButtonSelectImage.SetActive(true);
            _manager.Slot1FastballButtonSelectImage.SetActive(false);
            _manager.Slot3FastballButtonSelectImage.SetActive(false);
            _manager.Slot2SlowballButtonSelectImage.SetActive(false);
            _manager.Slot2SmallballButtonSelectImage.SetActive(false);
            _manager.Slot2HoldballButtonSelectImage.SetActive(false);
            _manager.Slot2ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot2LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot2SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot2FastShipButtonSelectImage.SetActive(false);
            _manager.Slot2SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot2ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot2MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot2MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot2TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot2DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot2DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemFastBall == false)
        {
            // Without Fastball, only the slot-2 Fastball button is hidden.
            _manager.Slot2FastballButtonIngame.SetActive(false);
        }
    }

    /// <summary>
    /// Selects Fastball for slot 3, the last of the three Fastball methods.
    /// </summary>
    public void ActivateSlot3FastballButton()
    {
        // Same ownership check on PlayerItemFastBall.
        if (GameManager.Manager.PlayerItemFastBall == true)
        {

            // Shared panel on, slot-3 picker off.
            _manager.ItemSelectPanel.SetActive(true);
            _manager.Slot3SelectPanel.SetActive(false);
            _manager.Slot3ParacaidasButtonIngame.SetActive(false);
            _manager.Slot3SalvavidasButtonIngame.SetActive(false);
            _manager.Slot3SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot3DolphinNetButtonIngame.SetActive(false);
            _manager.Slot3FireballButtonIngame.SetActive(false);
            _manager.Slot3MultiballButtonIngame.SetActive(false);
            _manager.Slot3BigballButtonIngame.SetActive(false);
            // Slot-3 Fastball is turned on while Multiball, Bigball and the other slot-3 items
            // above and below are turned off, so whichever item slot 3 held before is replaced.
            _manager.Slot3FastballButtonIngame.SetActive(true);
            _manager.Slot1FastballButtonIngame.SetActive(false);
            _manager.Slot2FastballButtonIngame.SetActive(false);
            _manager.Slot3SlowballButtonIngame.SetActive(false);
            _manager.Slot3SmallballButtonIngame.SetActive(false);
            _manager.Slot3HoldballButtonIngame.SetActive(false);
            _manager.Slot3ShootingballButtonIngame.SetActive(false);
            _manager.Slot3LargeShipButtonIngame.SetActive(false);
            _manager.Slot3SmallShipButtonIngame.SetActive(false);
            _manager.Slot3FastShipButtonIngame.SetActive(false);
            _manager.Slot3SlowShipButtonIngame.SetActive(false);
            _manager.Slot3ShieldShipButtonIngame.SetActive(false);
            _manager.Slot3MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot3MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot3TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot3DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot3DestroyAllEnemysGameButtonIngame.SetActive(false);

            // Slot-3 images, kept in the same pattern as the slot-3 buttons.
            _manager.Slot3ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot3SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot3SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot3DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot3FireballButtonSelectImage.SetActive(false);
            _manager.Slot3MultiballButtonSelectImage.SetActive(false);
            _manager.Slot3BigballButtonSelectImage.SetActive(false);
            // Turns the slot-3 Fastball image on; the slot-1 and slot-2 Fastball images are
            // cleared next.
            _manager.Slot3FastballButtonSelectImage.SetActive(true);
            _manager.Slot1FastballButtonSelectImage.SetActive(false);
            _manager.Slot2FastballButtonSelectImage.SetActive(false);
            _manager.Slot3SlowballButtonSelectImage.SetActive(false);
            _manager.Slot3SmallballButtonSelectImage.SetActive(false);
            _manager.Slot3HoldballButtonSelectImage.SetActive(false);
            _manager.Slot3ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot3LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot3SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot3FastShipButtonSelectImage.SetActive(false);
            _manager.Slot3SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot3ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot3MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot3MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot3TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot3DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot3DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemFastBall == false)
        {
            // Hides the slot-3 Fastball button when the item is not owned, and changes nothing
            // else.
            _manager.Slot3FastballButtonIngame.SetActive(false);
        }
    }

    /// <summary>
    /// Selects Slowball for slot 1, using the same layout as the Fastball methods, with Fastball
    /// now among the hidden slot-1 items.
    /// </summary>
    public void ActivateSlot1SlowballButton()
    {
        // PlayerItemSlowBall decides between the full selection and the single hide below.
        if (GameManager.Manager.PlayerItemSlowBall == true)
        {

            // Opens the shared panel and closes the slot-1 picker, as every successful selection
            // here does.
            _manager.ItemSelectPanel.SetActive(true);
            _manager.Slot1SelectPanel.SetActive(false);
            _manager.Slot1ParacaidasButtonIngame.SetActive(false);
            _manager.Slot1SalvavidasButtonIngame.SetActive(false);
            _manager.Slot1SUperPixkelButtonIngame.SetActive(false);
            _manager.Slot1DolphinNetButtonIngame.SetActive(false);
            _manager.Slot1FireballButtonIngame.SetActive(false);
            _manager.Slot1MultiballButtonIngame.SetActive(false);
            _manager.Slot1BigballButtonIngame.SetActive(false);
            _manager.Slot1FastballButtonIngame.SetActive(false);
            // Slowball is the only slot-1 button left on. Its slot-2 and slot-3 copies are
            // switched off on the next two lines, so Slowball ends up visible in slot 1 only.
            _manager.Slot1SlowballButtonIngame.SetActive(true);
            _manager.Slot2SlowballButtonIngame.SetActive(false);
            _manager.Slot3SlowballButtonIngame.SetActive(false);
            _manager.Slot1SmallballButtonIngame.SetActive(false);
            _manager.Slot1HoldballButtonIngame.SetActive(false);
            _manager.Slot1ShootingballButtonIngame.SetActive(false);
            _manager.Slot1LargeShipButtonIngame.SetActive(false);
            _manager.Slot1SmallShipButtonIngame.SetActive(false);
            _manager.Slot1FastShipButtonIngame.SetActive(false);
            _manager.Slot1SlowShipButtonIngame.SetActive(false);
            _manager.Slot1ShieldShipButtonIngame.SetActive(false);
            _manager.Slot1MoreEnergyShipButtonIngame.SetActive(false);
            _manager.Slot1MoreTimeGameButtonIngame.SetActive(false);
            _manager.Slot1TimeStopGameButtonIngame.SetActive(false);
            _manager.Slot1DestroyAllSceneryGameButtonIngame.SetActive(false);
            _manager.Slot1DestroyAllEnemysGameButtonIngame.SetActive(false);

            // Slot-1 images. Slowball is the single true entry, matching the button block above.
            _manager.Slot1ParacaidasButtonSelectImage.SetActive(false);
            _manager.Slot1SalvavidasButtonSelectImage.SetActive(false);
            _manager.Slot1SuperPixkelButtonSelectImage.SetActive(false);
            _manager.Slot1DolphiNetButtonSelectImage.SetActive(false);
            _manager.Slot1FireballButtonSelectImage.SetActive(false);
            _manager.Slot1MultiballButtonSelectImage.SetActive(false);
            _manager.Slot1BigballButtonSelectImage.SetActive(false);
            _manager.Slot1FastballButtonSelectImage.SetActive(false);
            // Turns the slot-1 Slowball image on; the following two lines clear the same image in
            // slots 2 and 3.
            _manager.Slot1SlowballButtonSelectImage.SetActive(true);
            _manager.Slot2SlowballButtonSelectImage.SetActive(false);
            _manager.Slot3SlowballButtonSelectImage.SetActive(false);
            _manager.Slot1SmallballButtonSelectImage.SetActive(false);
            _manager.Slot1HoldballButtonSelectImage.SetActive(false);
            _manager.Slot1ShootingballButtonSelectImage.SetActive(false);
            _manager.Slot1LargeShipButtonSelectImage.SetActive(false);
            _manager.Slot1SmallShipButtonSelectImage.SetActive(false);
            _manager.Slot1FastShipButtonSelectImage.SetActive(false);
            _manager.Slot1SlowShipButtonSelectImage.SetActive(false);
            _manager.Slot1ShieldShipButtonSelectImage.SetActive(false);
            _manager.Slot1MoreEnergyShipButtonSelectImage.SetActive(false);
            _manager.Slot1MoreTimeGameButtonSelectImage.SetActive(false);
            _manager.Slot1TimeStopGameButtonSelectImage.SetActive(false);
            _manager.Slot1DestroyAllSceneryGameButtonSelectImage.SetActive(false);
            _manager.Slot1DestroyAllEnemysGameButtonSelectImage.SetActive(false);
        }

        else if (GameManager.Manager.PlayerItemSlowBall == false)
        {
            // Without Slowball, only the slot-1 Slowball button is switched off. Images and panels
            // keep their current state.
            _manager.Slot1SlowballButtonIngame.SetActive(false);
        }
    }
}
