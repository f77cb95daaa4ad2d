using UnityEngine;

public class kucultme : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{

		if (oyunekran.sure > 9 && oyunekran.sure < 24) {

			this.gameObject.transform.localScale=new Vector3(2,1.9f,1.087268f);
		} 

		if (oyunekran.sure > 24 && oyunekran.sure < 30) {
			
			this.gameObject.transform.localScale=new Vector3(1.9f,1.8f,1.087268f);
		} 

	}
}
