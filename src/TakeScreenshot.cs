/*
 * On each F9 press, saves a capture to the first unused screenshotN.png, counting N upward from
 * the last number used.
 */
using UnityEngine;
using System.IO;

public class TakeScreenshot : MonoBehaviour {
	private int screenshotCount;
	void Update () {
		if(Input.GetKeyDown("f9"))
		{
			string filename;
			do
			{
				screenshotCount++;
				filename = "screenshot"+screenshotCount+".png";
			}
			while(File.Exists (filename));
			Application.CaptureScreenshot(filename);
		}
	}
}
