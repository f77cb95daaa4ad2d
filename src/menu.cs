/*
 * Drives the main menu screen. Awake wires three buttons to one handler that acts by object name,
 * and Start widens the background tagged arkaplan for certain screen widths. Update copies the
 * stored volume flag onto the sound icons every frame. The flag lives in PlayerPrefs, so the other
 * screens share it.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	public GameObject insertcoin;
	public GameObject on;
	public GameObject off;
	private int width;
	public GameObject ses1;
	public GameObject ses2;


	private void Awake () {
		UIEventListener.Get(insertcoin).onClick = buton;
		UIEventListener.Get(on).onClick = buton;
		UIEventListener.Get(off).onClick = buton;
		
	}

	// Use this for initialization
	void Start () {
		width = Screen.width;
		// Only the x scale changes, and a width of 500 gives 1.92; widths of 478 and below, 620,
		// 700 to 748, 798 or 828 keep the scene's scale.
		if(width >478 && width<620)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 1.92f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}
		if(width>620 && width <700)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 1.7f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}
		else if(width>748 && width <798)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 2.1f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}
		else if(width>798 && width <828)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 2.16f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}
		else if(width >828)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 2.25f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}

	}
	
	/// <summary>
	/// Dispatches on the clicked object's name, so the scene objects must be named insertcoin, on
	/// and off exactly.
	/// </summary>
	void buton (GameObject btn)
	{
		if (btn.gameObject.name=="insertcoin"){
			Application.LoadLevel ("howtoplay");
		}
		if (btn.gameObject.name=="on"){
			PlayerPrefs.SetInt ("volume",1);
		}
		if (btn.gameObject.name=="off"){
			// Plays the first clip in butonsesi, so that array needs at least one entry.
			AudioSource.PlayClipAtPoint (butonsesi [0], transform.position);
			PlayerPrefs.SetInt ("volume",0);
		}
	}

	public int VolumeReader;
	// Update is called once per frame
	void Update () {
		// An absent key reads as 0, which shows the on button and both ses icons.
		VolumeReader = PlayerPrefs.GetInt ("volume");
		if (VolumeReader == 1) {
			ses1.SetActive (false);
			ses2.SetActive (false);
			on.SetActive (false);
			off.SetActive (true);
		}
		if (VolumeReader == 0) {
			ses1.SetActive (true);
			ses2.SetActive (true);
			on.SetActive (true);
			off.SetActive (false);
		}
	}


	public AudioClip[] butonsesi;

}
