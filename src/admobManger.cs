/*
 * Sets up ads when this object starts: it initializes AdMob, destroys any banner, then, depending
 * on two public flags, creates a bottom-center smart banner and starts a coroutine that requests
 * an interstitial and shows it once it reports ready.
 */
using UnityEngine;
using System.Collections;

public class admobManger : MonoBehaviour
{
	public string androidBannerID, iosBannerID;
	string publisherID="YOUR_ADMOB_PUBLISHER_ID";
	public string androidInstertialID,iosInstertialID;
	public bool anaSayfaFullBas,bannerGoster;

	//reklam


			// Use this for initialization
			void Start () {
			AdMob.init(publisherID,publisherID);
			AdMob.destroyBanner();
		if(bannerGoster)
		{
		AdMob.createBanner(iosBannerID,androidBannerID,AdMobBanner.SmartBanner,AdMobLocation.BottomCenter);
		}

			if(anaSayfaFullBas)
			{
			StartCoroutine(ReklamGetir());
			}
		}

		// Update is called once per frame
		void Update () {
		
		}
	
			IEnumerator ReklamGetir()
			{
				print("iste");
				bool wait = true;
				int cnt = 0;
				AdMob.requestInterstital(androidInstertialID,iosInstertialID);
				// Readiness is checked at most 9 times, one second apart, and each check comes
				// before the wait, so even a ready ad appears only a second later, and one not
				// ready by the ninth check is never shown.
				while(wait && cnt < 9)
				{
					wait = !AdMob.isInterstitalReady();
					yield return new WaitForSeconds(1);
					cnt++;
				}
				
				if(!wait)
				{
					AdMob.displayInterstital();
				}
				print("reklam basti");
	   }
}
