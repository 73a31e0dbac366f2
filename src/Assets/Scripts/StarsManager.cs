/*
 * Shows the player's star and treasure progress on the level map from the per-level counts kept in
 * GameManager.Manager. On Start it totals the stars of levels 1 to 85, marks each level with stars
 * as unlocked with matching star icons, moves the map marker and unlock particles, shows treasure
 * win or lose objects, and hides gates once the total reaches 40 or 100 stars. Level n's scene
 * objects sit at slot n - 1 of every GameObject array, while GameManager's arrays are indexed by
 * level number. A newer StarsManager replaces the older one when the map scene loads again, so the
 * arrays refer to the current scene's objects.
 */
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StarsManager : MonoBehaviour
{

    public float time;

    public Text WorldTotalStars;
    public Text WorldTotalTrophies;
    public GameObject MapCurrentPosition;

    private static StarsManager _manager; // Singleton instance

    /// <summary>
    /// Map star icons per level, one array per star count, indexed by level number minus one; the
    /// matching levelpanel arrays hold the same icons for the level panel.
    /// </summary>
    public GameObject[] Levelonestar;
    public GameObject[] Levelonestarlevelpanel;
    public GameObject[] Leveltwostar;
    public GameObject[] Leveltwostarlevelpanel;
    public GameObject[] Leveltreestar;
    public GameObject[] Leveltreestarlevelpanel;

    /// <summary>
    /// LevelUnlock holds each level's locked look and LevelUnlocked its unlocked look;
    /// TotalStarsLevelCount hides the first and shows the second for every level with one to three
    /// stars.
    /// </summary>
    public GameObject[] LevelUnlock;
    public GameObject[] LevelUnlocked;

    /// <summary>
    /// Treasure win and lose objects on the level and on the map; TotalTreasures reads all four at
    /// the same slot, so they need matching lengths and order.
    /// </summary>
    public GameObject[] Leveltreasurewin;
    public GameObject[] Leveltreasurelose;
    public GameObject[] LeveltreasureMapswin;
    public GameObject[] LeveltreasureMapslose;

    /// <summary>
    /// Moved to a level's unlocked object and played when that level has three stars.
    /// </summary>
    public ParticleSystem unlockparticles;

    /// <summary>
    /// Hidden once the world star total reaches 40 and 100 respectively.
    /// </summary>
    public GameObject GateOne;
    public GameObject GateTwo;


    public static StarsManager Manager
    {
        // Returns the cached instance or looks one up; unlike SoundManager it does not mark the
        // found object to survive scene loads.
        get
        {
            if (!_manager)
            {
                // Find the stars manager object
                _manager = FindObjectOfType(typeof(StarsManager)) as StarsManager;
            }

            return _manager;
        }
    }

    /// <summary>
    /// The first instance is kept across scene loads; a later one destroys the old instance's
    /// GameObject and takes its place, the reverse of SoundManager's rule.
    /// </summary>
    void Awake()
    {

        if (_manager == null)
        {
            _manager = this;
            DontDestroyOnLoad(this);
        }
        else
        {
            // the map scene is loaded again: its own manager, with that scene's objects, takes over
            if (this != _manager)
            {
                Destroy(_manager.gameObject);
                _manager = this;
                DontDestroyOnLoad(this);
            }
        }

    }

    /// <summary>
    /// WorldTotalStarsCounter must run before UnlockGates, which reads the TotalStarsWorld total it
    /// writes.
    /// </summary>
    void Start()
    {

        WorldTotalStarsCounter();
        TotalStarsLevelCount();
        TotalTreasures();
        UnlockGates();
    }





    /// <summary>
    /// Adds the star counts of levels 1 to 85 and stores the sum in GameManager; slot 0 is not
    /// counted and the array needs at least 86 entries. For example, level 1 with 3 stars, level 2
    /// with 2 and all others 0 gives 5.
    /// </summary>
    public void WorldTotalStarsCounter()
    {

        GameManager.Manager.TotalStarsWorld = GameManager.Manager.TotalStarsLevel[1] + GameManager.Manager.TotalStarsLevel[2] + GameManager.Manager.TotalStarsLevel[3]
           + GameManager.Manager.TotalStarsLevel[4] + GameManager.Manager.TotalStarsLevel[5] + GameManager.Manager.TotalStarsLevel[6]
             + GameManager.Manager.TotalStarsLevel[7] + GameManager.Manager.TotalStarsLevel[8] +
                    GameManager.Manager.TotalStarsLevel[9] + GameManager.Manager.TotalStarsLevel[10] + GameManager.Manager.TotalStarsLevel[11] + GameManager.Manager.TotalStarsLevel[12]
             + GameManager.Manager.TotalStarsLevel[13] + GameManager.Manager.TotalStarsLevel[14] + GameManager.Manager.TotalStarsLevel[15]
              + GameManager.Manager.TotalStarsLevel[16] + GameManager.Manager.TotalStarsLevel[17] +
                     GameManager.Manager.TotalStarsLevel[18] + GameManager.Manager.TotalStarsLevel[19] + GameManager.Manager.TotalStarsLevel[20]
                       + GameManager.Manager.TotalStarsLevel[21] + GameManager.Manager.TotalStarsLevel[22] +
                               GameManager.Manager.TotalStarsLevel[23] + GameManager.Manager.TotalStarsLevel[24] + GameManager.Manager.TotalStarsLevel[25]
            + GameManager.Manager.TotalStarsLevel[26] + GameManager.Manager.TotalStarsLevel[27] + GameManager.Manager.TotalStarsLevel[28]
              + GameManager.Manager.TotalStarsLevel[29] + GameManager.Manager.TotalStarsLevel[30]
            + GameManager.Manager.TotalStarsLevel[31] + GameManager.Manager.TotalStarsLevel[32] + GameManager.Manager.TotalStarsLevel[33]
             + GameManager.Manager.TotalStarsLevel[34] + GameManager.Manager.TotalStarsLevel[35] + GameManager.Manager.TotalStarsLevel[36]
             + GameManager.Manager.TotalStarsLevel[37] + GameManager.Manager.TotalStarsLevel[38]
           + GameManager.Manager.TotalStarsLevel[39] + GameManager.Manager.TotalStarsLevel[40] + GameManager.Manager.TotalStarsLevel[41]
            + GameManager.Manager.TotalStarsLevel[42] + GameManager.Manager.TotalStarsLevel[43] +
                    GameManager.Manager.TotalStarsLevel[44] + GameManager.Manager.TotalStarsLevel[45] + GameManager.Manager.TotalStarsLevel[46] + GameManager.Manager.TotalStarsLevel[47]
           + GameManager.Manager.TotalStarsLevel[48] + GameManager.Manager.TotalStarsLevel[49] + GameManager.Manager.TotalStarsLevel[50]
              + GameManager.Manager.TotalStarsLevel[51] + GameManager.Manager.TotalStarsLevel[52]
              + GameManager.Manager.TotalStarsLevel[53] + GameManager.Manager.TotalStarsLevel[54] + GameManager.Manager.TotalStarsLevel[55] + GameManager.Manager.TotalStarsLevel[56]
            + GameManager.Manager.TotalStarsLevel[57] + GameManager.Manager.TotalStarsLevel[58] + GameManager.Manager.TotalStarsLevel[59] +
                                    GameManager.Manager.TotalStarsLevel[60] + GameManager.Manager.TotalStarsLevel[61] + GameManager.Manager.TotalStarsLevel[62]
           + GameManager.Manager.TotalStarsLevel[63] + GameManager.Manager.TotalStarsLevel[64] + GameManager.Manager.TotalStarsLevel[65] +
                                    GameManager.Manager.TotalStarsLevel[66] + GameManager.Manager.TotalStarsLevel[67] + GameManager.Manager.TotalStarsLevel[68] +
                                   GameManager.Manager.TotalStarsLevel[69] + GameManager.Manager.TotalStarsLevel[70] + GameManager.Manager.TotalStarsLevel[71]
                                              + GameManager.Manager.TotalStarsLevel[72] + GameManager.Manager.TotalStarsLevel[73] + GameManager.Manager.TotalStarsLevel[74]
                                              + GameManager.Manager.TotalStarsLevel[75] + GameManager.Manager.TotalStarsLevel[76] + GameManager.Manager.TotalStarsLevel[77]
                                                  + GameManager.Manager.TotalStarsLevel[78] + GameManager.Manager.TotalStarsLevel[79] + GameManager.Manager.TotalStarsLevel[80]
                                     + GameManager.Manager.TotalStarsLevel[81] + GameManager.Manager.TotalStarsLevel[82] +
                                   GameManager.Manager.TotalStarsLevel[83] + GameManager.Manager.TotalStarsLevel[84] + GameManager.Manager.TotalStarsLevel[85];
    }

    /// <summary>
    /// Only hides gates and never shows them again: with 55 stars GateOne is hidden and GateTwo
    /// stays as it is; with 100 or more both are hidden.
    /// </summary>
    public void UnlockGates()
    {
        if (GameManager.Manager.TotalStarsWorld >= 40)
        {
            if (_manager.GateOne != null)
            {
                _manager.GateOne.SetActive(false);

            }
        }

        if (GameManager.Manager.TotalStarsWorld >= 100)
        {
            if (_manager.GateTwo != null)
            {
                _manager.GateTwo.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Walks every level in ascending order; a count other than 1, 2 or 3, including 0, leaves that
    /// level's objects as the scene set them. Each handled count shows that many star icons, hides
    /// the rest and swaps the locked look for the unlocked one.
    /// </summary>
    public void TotalStarsLevelCount()
    {
        for (int i = 0; i < GameManager.Manager.TotalStarsLevel.Length; ++i)
        {

            // One star: unlock the level, move the marker, show only the first star.
            if (GameManager.Manager.TotalStarsLevel[i] == 1)
            {
                if (LevelUnlocked[i - 1] != null)
                {
                    LevelUnlocked[i - 1].SetActive(true);
                    LevelUnlock[i - 1].SetActive(false);


                    if (MapCurrentPosition.transform.localPosition != LevelUnlocked[i - 1].transform.localPosition)
                    {

                        // Lerp with t = 1 returns the target exactly, so the marker jumps there;
                        // since later levels overwrite it, the marker ends on the highest-numbered
                        // level with stars.
                        MapCurrentPosition.transform.localPosition = Vector3.Lerp(MapCurrentPosition.transform.localPosition, LevelUnlocked[i - 1].transform.localPosition, 1f);
                    }

                }
                if (Levelonestar[i - 1] != null)
                {
                    Levelonestar[i - 1].SetActive(true);
                }
                if (Leveltwostar[i - 1] != null)
                {
                    Leveltwostar[i - 1].SetActive(false);
                }
                if (Leveltreestar[i - 1] != null)
                {
                    Leveltreestar[i - 1].SetActive(false);
                }



            }
            else if (GameManager.Manager.TotalStarsLevel[i] == 2)
            {
                if (LevelUnlocked[i - 1] != null)
                {
                    LevelUnlocked[i - 1].SetActive(true);

                    LevelUnlock[i - 1].SetActive(false);
                    if (MapCurrentPosition.transform.localPosition != LevelUnlocked[i - 1].transform.localPosition)
                    {

                        MapCurrentPosition.transform.localPosition = Vector3.Lerp(MapCurrentPosition.transform.localPosition, LevelUnlocked[i - 1].transform.localPosition, 1f);
                    }
                }
                if (Levelonestar[i - 1] != null)
                {
                    Levelonestar[i - 1].SetActive(true);
                }
                if (Leveltwostar[i - 1] != null)
                {
                    Leveltwostar[i - 1].SetActive(true);
                }
                if (Leveltreestar[i - 1] != null)
                {
                    Leveltreestar[i - 1].SetActive(false);
                }


            }
            else if (GameManager.Manager.TotalStarsLevel[i] == 3)
            {
                if (LevelUnlocked[i - 1] != null)
                {
                    LevelUnlocked[i - 1].SetActive(true);
                    LevelUnlock[i - 1].SetActive(false);

                    // Three stars: the particles go to this level's unlocked object, since Lerp
                    // with t = 1 yields that position whatever the first argument, and play unless
                    // they are already there. This check uses world positions while the marker
                    // uses local ones.
                    if (unlockparticles.transform.position != LevelUnlocked[i - 1].transform.position)
                    {

                        unlockparticles.transform.position = Vector3.Lerp(MapCurrentPosition.transform.position, LevelUnlocked[i - 1].transform.position, 1f);
                        unlockparticles.Play();
                    }

                    if (MapCurrentPosition.transform.localPosition != LevelUnlocked[i - 1].transform.localPosition)
                    {

                        MapCurrentPosition.transform.localPosition = Vector3.Lerp(MapCurrentPosition.transform.localPosition, LevelUnlocked[i - 1].transform.localPosition, 1f);
                    }
                }
                if (Levelonestar[i - 1] != null)
                {
                    Levelonestar[i - 1].SetActive(true);
                }
                if (Leveltwostar[i - 1] != null)
                {
                    Leveltwostar[i - 1].SetActive(true);
                }
                if (Leveltreestar[i - 1] != null)
                {
                    Leveltreestar[i - 1].SetActive(true);
                }



            }

        }
    }


    /// <summary>
    /// Applies the same star-count rules as TotalStarsLevelCount to the level panel icons, starting
    /// at level 1, and leaves the unlock state, marker and particles alone; Start does not call it.
    /// </summary>
    public void Totalstarstlevelpanel()
    {
        for (int i = 1; i < GameManager.Manager.TotalStarsLevel.Length; ++i)
        {
            if (GameManager.Manager.TotalStarsLevel[i] == 1)
            {
                if (Levelonestarlevelpanel[i - 1] != null)
                {
                    Levelonestarlevelpanel[i - 1].SetActive(true);
                }
                if (Leveltwostarlevelpanel[i - 1] != null)
                {
                    Leveltwostarlevelpanel[i - 1].SetActive(false);
                }
                if (Leveltreestarlevelpanel[i - 1] != null)
                {
                    Leveltreestarlevelpanel[i - 1].SetActive(false);
                }
            }
            else if (GameManager.Manager.TotalStarsLevel[i] == 2)
            {
                if (Levelonestarlevelpanel[i - 1] != null)
                {
                    Levelonestarlevelpanel[i - 1].SetActive(true);
                }
                if (Leveltwostarlevelpanel[i - 1] != null)
                {
                    Leveltwostarlevelpanel[i - 1].SetActive(true);
                }
                if (Leveltreestarlevelpanel[i - 1] != null)
                {
                    Leveltreestarlevelpanel[i - 1].SetActive(false);
                }
            }
            else if (GameManager.Manager.TotalStarsLevel[i] == 3)
            {
                if (Levelonestarlevelpanel[i - 1] != null)
                {
                    Levelonestarlevelpanel[i - 1].SetActive(true);
                }
                if (Leveltwostarlevelpanel[i - 1] != null)
                {
                    Leveltwostarlevelpanel[i - 1].SetActive(true);
                }
                if (Leveltreestarlevelpanel[i - 1] != null)
                {
                    Leveltreestarlevelpanel[i - 1].SetActive(true);
                }
            }
        }
    }


    /// <summary>
    /// A trophy count of exactly 1 shows the win objects and hides the lose objects for that level,
    /// both on the level and on the map; any other count leaves all four as the scene set them.
    /// Only Leveltreasurewin is checked for null at a slot.
    /// </summary>
    public void TotalTreasures()
    {
        for (int i = 1; i < GameManager.Manager.TotalTrophiesLevel.Length; ++i)
        {
            if (GameManager.Manager.TotalTrophiesLevel[i] == 1)
            {

                if (Leveltreasurewin[i - 1] != null)
                {
                    Leveltreasurewin[i - 1].SetActive(true);
                    Leveltreasurelose[i - 1].SetActive(false);
                    LeveltreasureMapswin[i - 1].SetActive(true);
                    LeveltreasureMapslose[i - 1].SetActive(false);
                }
            }
        }
    }
}
