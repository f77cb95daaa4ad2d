using UnityEngine;

public class howtoplay : MonoBehaviour {
	public GameObject playy;
	private int GetWidth;
	


	/// <summary>
	/// Width is read once here, so later resolution changes do not rescale the background.
	/// </summary>
	void Start () {

	GetWidth = Screen.width;
		
		
		// Every range is exclusive, so widths of 478 or less, exactly 620, 700 to 748, exactly 798
		// and exactly 828 keep the scene's scale.
		if(GetWidth > 478 && GetWidth < 620)
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 1.92f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
		if(GetWidth > 620 && GetWidth < 700)
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 1.7f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
			if(GetWidth > 748 && GetWidth < 798)
		{
		Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
		uzunluk.x = 2.1f;
		GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
			if(GetWidth > 798 && GetWidth < 828)
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 2.16f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}
		else
			if(GetWidth > 828 )
		{
			Vector3 uzunluk = GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale;
			uzunluk.x = 2.25f;
			GameObject.FindGameObjectWithTag ("arkaplan").transform.localScale = uzunluk;
		}



	}
	
	void Awake()
	{   

		// Registered in Awake, so the handler exists before Start runs.
		UIEventListener.Get(playy).onClick = buton;

	}

	void buton(GameObject btn)
	{
	
		if (btn.gameObject.name == "playy")
		{
			Application.LoadLevel("oyunekrani");
		}
	}
}
