/*
 * Shows a Start button and a scrolling status log; Start resolves the archive path and its
 * directory through Daltalia.IO.Path. OnProgress and OnComplete format messages such as "Progress
 * 0.5" or "Complete True" and add them through LogStatus, which reads and writes the text via
 * StatusString under a lock.
 */
using UnityEngine;
using System;

public class TestUnzipAsync : MonoBehaviour 
{
	private string status= string.Empty;
	
	public string fileName = "f:/demo/release/t/test.zip";
	
	Vector3 scroll= new Vector2(300, 0);
	
	void OnGUI() 
	{
		// Draws a button that will start unpacking when you click on it
		if (GUILayout.Button("Start"))
		{
			StartPipeline();
		}
		
		scroll= GUILayout.BeginScrollView(scroll, GUILayout.Width(Screen.width));
		GUILayout.TextArea(StatusString);
		GUILayout.EndScrollView();
	}

	private string StatusString
	{
		get
		{
			string st;
			lock(status)
			{
				st = status;
			}

			return st;
			
		}

		set
		{
			lock(status)
			{
				status= value;
			}
		}
	}

	private void StartPipeline()
	{
		ExtractFile();
	}

	public void ExtractFile()
	{
		var file= Daltalia.IO.Path.ConvertPath(fileName);
		var directory= Daltalia.IO.Path.GetDirectoryName(file);
	}

	private void OnComplete(bool success)
	{
		LogStatus(string.Format("Complete {0}", success));
	}

	private void OnProgress(float val)
	{
		LogStatus(string.Format("Progress {0}", val));
	}
	
	private void LogStatus(string s)
	{
		if(string.IsNullOrEmpty(status))
		{
			StatusString= s;
		}
		else
		{
			// The read and the write each take the lock on their own, so this append is two
			// separate locked steps.
			StatusString= StatusString+"\n"+s;
		}
	}
}
