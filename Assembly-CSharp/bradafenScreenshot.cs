using System;
using System.IO;
using UnityEngine;
/// <summary>
/// Press keyToPress to save a screenshot and keyToPressForPause to toggle timeScale between 0 and
/// 1.
/// </summary>
public class bradafenScreenshot : MonoBehaviour
{
    private int id;
    public string keyToPress = "l";
    public string keyToPressForPause = "p";
    public int resolutionModifier = 1;
    public string prefix = "ss";
    private bool take;
    private bool isPaused;
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start() 
	{
		// Screenshots go into a folder beside the data folder, not inside it.
		if(!Directory.Exists(Application.dataPath + "/../Screenshots")) 
		{
			Directory.CreateDirectory(Application.dataPath + "/../Screenshots");
		}
    }

    // Update is called once per frame
    void Update() 
	{
        if(Input.GetKeyUp(keyToPress)) 
		{
			take = true;
		}

		if(Input.GetKeyUp(keyToPressForPause))
        {
            isPaused = !isPaused;
            if(isPaused)
            {
                Time.timeScale = 0;
            }
            else
            {
                Time.timeScale = 1;
            }
        }
    }
    /// <summary>
    /// Unity only calls OnPostRender on a component attached to a camera, so this must sit on a
    /// camera.
    /// </summary>
    void OnPostRender() 
	{
        if (take) 
		{
			GrabScreenshot();
		}
    }
    public void GrabScreenshot()
	{
        // The id is in the name so that two shots within the same second still get different
        // names.
        string time = DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day + "_" + DateTime.Now.Hour + "-" + DateTime.Now.Minute + "-" + DateTime.Now.Second;
        string filename = prefix + id + "_" + time + ".png";//filename
		// resolutionModifier scales the output size; 2 doubles each dimension.
		Application.CaptureScreenshot(
            Application.dataPath + "/../Screenshots/" + filename,
            resolutionModifier);
		id++;//increase the id
		take = false;//we're done taking the screenshot
    }
}
