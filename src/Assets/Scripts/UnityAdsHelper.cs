using UnityEngine;
using UnityEngine.Advertisements;
using System;

// Shows the game's video ads through Unity Ads and gives each placement its reward when the ad was watched to the
// end; a skipped or failed ad gives nothing.
public static class UnityAdsHelper
{
    // the free coins of the no-more-coins panels, the price of those panels' actions
    public static int FreeCoins = 7500;

    public static void ShowAd()
    {
        Show(null, true, () => GameManager.Manager.Totalcoins += FreeCoins);
    }

    public static void ShowAdNoMoreLives()
    {
        Show(null, true, () => GameManager.Manager.PlayerCurrentLives = Math.Min(GameManager.Manager.PlayerCurrentLives + 1, GameManager.Manager.PlayerMaxCurrentLives));
    }

    public static void ShowAdOnMap(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () => { });
    }

    public static void ShowAdOnMapStorePackOne(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () => GameManager.Manager.AdsPackOneCounter++);
    }

    public static void ShowAdOnMapStorePackTwo(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () => GameManager.Manager.AdsPackTwoCounter++);
    }

    public static void ShowAdOnMapStorePackTree(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () => GameManager.Manager.AdsPackTreeCounter++);
    }

    public static void ShowAdIngame(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () => GameManager.Manager.Totalcoins += FreeCoins);
    }

    // what GamePlayStatus.Nomorelivesaction gives, without its price
    public static void ShowAdIngameBalls(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () =>
        {
            GamePlayStatus level = GamePlayStatus.Manager;
            level.PlayerInitBalls += 2;
            level.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelout");
            level.SetTimetrue();
            level.Isplaying = false;
            GamePlayStatus.SpawnBall();
            level.Loseballs = true;
        });
    }

    // what GamePlayStatus.Nomoretimeaction gives, without its price
    public static void ShowAdIngameTime(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () =>
        {
            GamePlayStatus level = GamePlayStatus.Manager;
            level.Clock = 20f;
            level.Nomoretimepanel.SetActive(false);
            level.Nomoretimepanel.GetComponent<Animator>().Play("losetimepanelout");
            level.SetTimetrue();
            level.Losetime = true;
        });
    }

    // the coins of the level won count three times
    public static void ShowAdIngameCoinsX3(string zone, bool pauseGameDuringAd)
    {
        Show(zone, pauseGameDuringAd, () =>
        {
            GameManager.Manager.Totalcoins += 2 * GameManager.Manager.Coins;
            GameManager.Manager.Coins *= 3;
        });
    }

    private static void Show(string zone, bool pauseGameDuringAd, Action reward)
    {
        if (!Advertisement.IsReady(zone))
        {
            return;
        }
        float timeScale = Time.timeScale;
        if (pauseGameDuringAd)
        {
            Time.timeScale = 0f;
        }
        ShowOptions options = new ShowOptions();
        options.resultCallback = result =>
        {
            if (pauseGameDuringAd)
            {
                Time.timeScale = timeScale;
            }
            if (result == ShowResult.Finished)
            {
                reward();
                GameManager.Manager.Save();
            }
        };
        Advertisement.Show(zone, options);
    }
}
