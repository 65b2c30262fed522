using UnityEngine;

public class timert : MonoBehaviour
{
	//The countdown time
	public float startTime;
	
	//Time left
	public float timeRemaining;
   

	public Texture2D saat;
	public GUISkin customSkin;

	virtual public void Start()
	{

		
		// A 59 s countdown, so the display starts at 0:59.
		startTime = 60-1;

	}

	virtual public  void Update (){}
	
	
	virtual public  void OnGUI ()
    {
    GUI.skin = customSkin;

        //Time left since the level was loaded
  	  timeRemaining = startTime - Time.timeSinceLevelLoad;
        
          ShowTime();
        //If there's no time left, reset level
        if(timeRemaining<0)
        {
            timeRemaining = 0;
            // The reload applies at the end of the frame, so ShowTime still draws 0:00.
            TimeIsUp();
            ShowTime();
		   Debug.Log("Time Remaining = " +  timeRemaining);
        }
    

    }
	
	    
	
	virtual public void ShowTime()
    {

		var minutes = 0;
		var seconds = 0;
		var timeText = "";

            // Example: 59.7 s gives 0 minutes and 59 seconds. The fraction is truncated.
            minutes = (int)(timeRemaining / 60);
			
            seconds = (int)(timeRemaining % 60);
			timeText = minutes + ":" + seconds.ToString("D2");

          

            // This displays a label in the upper left of the screen that shows the Countdown time.
            GUI.Box (new Rect (10,13,150,60), "" +"\n"+ timeText);
			

	
			
    }

    //When time runs out, restart the level.
    virtual public void TimeIsUp ()
    {
        
	Application.LoadLevel (Application.loadedLevel);
    	
    }
    
	virtual public void Main (){}
}
