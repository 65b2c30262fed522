/*
 * Shows the LEVEL caption and the number already in sayi, then hides both after two seconds. Start
 * runs as a coroutine.
 */
using System.Collections;
using UnityEngine;

public class levelpatch : MonoBehaviour
{
     public GUIText level;
	 public GUIText sayi;

     virtual public IEnumerator Start()
	{
		level.text = "LEVEL";
		sayi.text = sayi.text;
        yield return new WaitForSeconds(2);
		sayi.enabled = false;
		level.enabled = false;

	}
   
    virtual public void Update (){}
	
	 	
	virtual public void Main (){}
}
