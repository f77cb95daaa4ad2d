using UnityEngine;

public class kibrituret : MonoBehaviour
{
    public static int i = 0;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.gameObject.name == "kibrituretici")
        {
            print("girdi");
            i++;
        
     }
    }

    void OnTriggerExit2D()
    {
        print("çıktı");
        i--;
        
    }
}
