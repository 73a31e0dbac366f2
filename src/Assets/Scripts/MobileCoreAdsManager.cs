/*
 * Runs an ad rotation driven by the shared counter GameManager.Manager.adcounter. Start clamps the
 * counter and creates the Mobilecore client. Update checks the counter every frame and starts an
 * interstitial at 3, a Unity Ads map ad at 8 and a stickee at 13, after which the counter returns
 * to 0. Each coroutine does nothing when PlayerItemNoMoreAds is set; otherwise it waits two
 * seconds, shows the ad and saves game state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityAndroid;


public class MobileCoreAdsManager : MonoBehaviour 
{
	public GameObject mobilecoreadsgameobject;

	private string responseString; 
	
	public MobilecoreAndroid mMobilecoreAndroid;
    
	private const string _appToken = "YOUR_MOBILECORE_APP_TOKEN";
	
	private const int testingMode = 1;
	
	private MobilecoreUserProperties userProperties = new MobilecoreUserProperties();


	
	void Start() 
	{
        // Values above 13 would never match any trigger in Update, so resetting to 0 restarts the
        // cycle.
        if (GameManager.Manager.adcounter > 13)
        {
            GameManager.Manager.adcounter = 0;
        }
		userProperties.setGender(MobilecoreUserProperties.GenderExtra.OTHER);
        //allow Test Mode
        if (mMobilecoreAndroid == null)
        {
            // The client is built only when none was assigned in the inspector.
            mMobilecoreAndroid = new MobilecoreAndroid(_appToken, testingMode, mobilecoreadsgameobject, userProperties, new string[] { "INTERSTITIAL", "DIRECT_TO_MARKET", "STICKEEZ" });
        }
	}
	
	
	void Update() 
	{
		if (Input.GetKeyUp(KeyCode.Escape)) 
		{
			// When the ad client handles the back press, the counter checks are skipped for this
			// frame.
			if (mMobilecoreAndroid.OnBackPressed()) 
			{
				return;
			} 
		}       
        if (GameManager.Manager.adcounter == 3)
        {
            // Moving the counter off 3 before starting the coroutine keeps later frames from
            // starting a second one; the same holds at 8.
            GameManager.Manager.adcounter++;
            StartCoroutine(showsmobilecoreads());
        }
        if (GameManager.Manager.adcounter == 8)
        {
            GameManager.Manager.adcounter++;
            StartCoroutine(showsunityads());
        }
        if (GameManager.Manager.adcounter == 13)
        {
            StartCoroutine(showsmobilecoreadsStickee());
            GameManager.Manager.adcounter = 0;
        }
    }
	public  IEnumerator showsmobilecoreads()
    {
        if (!GameManager.Manager.PlayerItemNoMoreAds)
        {
            yield return new WaitForSeconds(2F);
			
            mMobilecoreAndroid.ShowInterstitial();
			GameManager.Manager.Save();
        }
    }
    public IEnumerator showsmobilecoreadsStickee()
    {
        if (!GameManager.Manager.PlayerItemNoMoreAds)
        {
            // The counter is also reset here before the two-second wait, in addition to Update's
            // reset.
            GameManager.Manager.adcounter = 0;
            yield return new WaitForSeconds(2F);

            mMobilecoreAndroid.ShowStickee();
            GameManager.Manager.Save();
        }
    }
    public IEnumerator showsunityads()
    {
        if (!GameManager.Manager.PlayerItemNoMoreAds)
        {
            yield return new WaitForSeconds(2F);

            UnityAdsHelper.ShowAdOnMap(null, true);
            GameManager.Manager.Save();
        }
    }
   public void MobileCoreShowAd()
    {
        mMobilecoreAndroid.ShowInterstitial();
    }
	
	
}
