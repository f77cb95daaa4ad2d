/*
 * Runs a screen with one button: Start widens the x scale of the object tagged "arkaplan"
 * according to the pixel width of the screen, and clicking playy loads the "oyunekrani" scene.
 * Awake registers the click handler through UIEventListener.
 */
using UnityEngine;

public class howtoplay : MonoBehaviour {
	public GameObject playy;
	private int width;
	


	void Start () {

	width = Screen.width;
		
		
		// The ranges are open, so widths of 478 or less, exactly 620, 798 or 828, or from 700 to
		// 748 match no branch and leave the scale as it is; a width of 768 sets x to 2.1.
		if(width > 478 && width < 620)
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 1.92f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
		if(width > 620 && width < 700)
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 1.7f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
			if(width > 748 && width < 798)
		{
		Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
		uzunluk.x = 2.1f;
		GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
			if(width > 798 && width < 828)
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 2.16f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
			if(width > 828 )
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 2.25f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}



	}
	
	void Awake()
	{   

		UIEventListener.Get(playy).onClick = buton;

	}

	void buton(GameObject btn)
	{
	
		// The handler loads the scene only for an object named "playy", whatever object it was
		// registered on.
		if (btn.gameObject.name == "playy")
		{
			Application.LoadLevel("oyunekrani");
		}
	}
}
