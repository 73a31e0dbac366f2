using UnityEngine;
using UnityEngine.Advertisements;
using System;

// Shows the game's video ads through Unity Ads and gives each placement its reward when the ad was watched to the
// end; a skipped or failed ad gives nothing. When no video is ready for a video the player asked for, the
// no-videos panel of the screen the button is on says so.
public static class UnityAdsHelper
{
    // the free coins of the no-more-coins panels, the price of those panels' actions
    public static int FreeCoins = 7500;

    // the time scale that a video paused, given back when it ends
    private static float timeScale = 1f;
    private static bool pausedGame;

    public static void ShowAd()
    {
        if (Ready(null, true, GuiManager.Manager.NoMorevideos))
        {
            Advertisement.Show(null, new ShowOptions { resultCallback = HandleShowAdResult });
        }
    }

    public static void ShowAdNoMoreLives()
    {
        if (Ready(null, true, GuiManager.Manager.NoMorevideos))
        {
            Advertisement.Show(null, new ShowOptions { resultCallback = HandleShowAdNoMoreLivesResult });
        }
    }

    // the scheduled ad, which the player did not ask for
    public static void ShowAdOnMap(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, null))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdOnMapResult });
        }
    }

    public static void ShowAdOnMapStorePackOne(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, GuiManager.Manager.NoMorevideos))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdOnMapStorePackOneResult });
        }
    }

    public static void ShowAdOnMapStorePackTwo(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, GuiManager.Manager.NoMorevideos))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdOnMapStorePackTwoResult });
        }
    }

    public static void ShowAdOnMapStorePackTree(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, GuiManager.Manager.NoMorevideos))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdOnMapStorePackTreeResult });
        }
    }

    public static void ShowAdIngame(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, GamePlayStatus.Manager.NoMorevideos))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdIngameResult });
        }
    }

    public static void ShowAdIngameBalls(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, GamePlayStatus.Manager.NoMorevideos))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdIngameBallsResult });
        }
    }

    public static void ShowAdIngameTime(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, GamePlayStatus.Manager.NoMorevideos))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdIngameTimeResult });
        }
    }

    public static void ShowAdIngameCoinsX3(string zone, bool pauseGameDuringAd)
    {
        if (Ready(zone, pauseGameDuringAd, GamePlayStatus.Manager.NoMorevideos))
        {
            Advertisement.Show(zone, new ShowOptions { resultCallback = HandleShowAdIngameCoinsX3Result });
        }
    }

    private static void HandleShowAdResult(ShowResult result)
    {
        if (Watched(result))
        {
            GameManager.Manager.Totalcoins += FreeCoins;
            GameManager.Manager.Save();
        }
    }

    private static void HandleShowAdNoMoreLivesResult(ShowResult result)
    {
        if (Watched(result))
        {
            GameManager.Manager.PlayerCurrentLives = Math.Min(GameManager.Manager.PlayerCurrentLives + 1, GameManager.Manager.PlayerMaxCurrentLives);
            GameManager.Manager.Save();
        }
    }

    private static void HandleShowAdOnMapResult(ShowResult result)
    {
        Watched(result);
    }

    private static void HandleShowAdOnMapStorePackOneResult(ShowResult result)
    {
        if (Watched(result))
        {
            GameManager.Manager.AdsPackOneCounter++;
            GameManager.Manager.Save();
        }
    }

    private static void HandleShowAdOnMapStorePackTwoResult(ShowResult result)
    {
        if (Watched(result))
        {
            GameManager.Manager.AdsPackTwoCounter++;
            GameManager.Manager.Save();
        }
    }

    private static void HandleShowAdOnMapStorePackTreeResult(ShowResult result)
    {
        if (Watched(result))
        {
            GameManager.Manager.AdsPackTreeCounter++;
            GameManager.Manager.Save();
        }
    }

    private static void HandleShowAdIngameResult(ShowResult result)
    {
        if (Watched(result))
        {
            GameManager.Manager.Totalcoins += FreeCoins;
            GameManager.Manager.Save();
        }
    }

    // what GamePlayStatus.Nomorelivesaction gives, without its price
    private static void HandleShowAdIngameBallsResult(ShowResult result)
    {
        if (Watched(result))
        {
            GamePlayStatus.Manager.PlayerInitBalls += 2;
            GamePlayStatus.Manager.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelout");
            GamePlayStatus.Manager.SetTimetrue();
            GamePlayStatus.Manager.Isplaying = false;
            GamePlayStatus.SpawnBall();
            GamePlayStatus.Manager.Loseballs = true;
            GameManager.Manager.Save();
        }
    }

    // what GamePlayStatus.Nomoretimeaction gives, without its price
    private static void HandleShowAdIngameTimeResult(ShowResult result)
    {
        if (Watched(result))
        {
            GamePlayStatus.Manager.Clock = 20f;
            GamePlayStatus.Manager.Nomoretimepanel.SetActive(false);
            GamePlayStatus.Manager.Nomoretimepanel.GetComponent<Animator>().Play("losetimepanelout");
            GamePlayStatus.Manager.SetTimetrue();
            GamePlayStatus.Manager.Losetime = true;
            GameManager.Manager.Save();
        }
    }

    // the coins of the level won count three times
    private static void HandleShowAdIngameCoinsX3Result(ShowResult result)
    {
        if (Watched(result))
        {
            GameManager.Manager.Totalcoins += 2 * GameManager.Manager.Coins;
            GameManager.Manager.Coins *= 3;
            GameManager.Manager.Save();
        }
    }

    // whether a video can play, and if so the game paused as asked; if not, the no-videos panel of the player's screen
    private static bool Ready(string zone, bool pauseGameDuringAd, GameObject noVideosPanel)
    {
        if (!Advertisement.IsReady(zone))
        {
            if (noVideosPanel != null)
            {
                noVideosPanel.SetActive(true);
            }
            return false;
        }
        pausedGame = pauseGameDuringAd;
        timeScale = Time.timeScale;
        if (pauseGameDuringAd)
        {
            Time.timeScale = 0f;
        }
        return true;
    }

    // the video ended: the game goes on at the time scale it had; whether it was watched to the end
    private static bool Watched(ShowResult result)
    {
        if (pausedGame)
        {
            Time.timeScale = timeScale;
        }
        return result == ShowResult.Finished;
    }
}
