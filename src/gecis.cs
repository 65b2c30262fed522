/*
 * Waits two seconds, then loads the scene named level plus the number after son_level from
 * PlayerPrefs.
 */
using System.Collections;
using UnityEngine;

public class gecis : MonoBehaviour
{
	public int son_level;

	virtual public IEnumerator Start()
	{
			son_level = PlayerPrefs.GetInt("son_level");
			son_level++;
			// A saved value of 3 gives 4. If the current scene index is also 4, level5 loads
			// instead.
			if(Application.loadedLevel == son_level){son_level++;}  
			yield return new WaitForSeconds(2);
			Application.LoadLevel("level" + son_level);
	}
   
    virtual public void Update (){}
		
	 	
	virtual public void Main (){}
}
