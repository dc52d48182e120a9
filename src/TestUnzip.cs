/*
 * Runs a hand-started download, extract and verify check from an on-screen Start button. It
 * downloads the archive at url to fileName, unzips it into unpackDirectory, then logs the MD5 of
 * three expected files. Every step runs synchronously inside OnGUI, and each step's time or hash
 * is appended to a status text shown in a scroll view.
 */
using UnityEngine;
using System;
using System.Net;

public class TestUnzip : MonoBehaviour 
{
	private string status= string.Empty;

    public string url = "http://downloads.example/projects/demo/testunzip/testUnzip.zip";
    public string fileName = "($persistent)/testUnzip/testUnzip.zip";
    public string unpackDirectory = "($persistent)/testUnzip/";

    Vector3 scroll= new Vector2(300, 0);
	// Use this for initialization
	void Start () 
    {
	}
	
	void OnGUI() 
    {
        // Draws a button that will start unpacking when you click on it
        if (GUILayout.Button("Start"))
        {
            StartPipeline();
        }

        scroll= GUILayout.BeginScrollView(scroll, GUILayout.Width(Screen.width));
        GUILayout.TextArea(status);
        GUILayout.EndScrollView();
	}

    private void StartPipeline()
    {
        // The order matters: extraction reads the downloaded file, and hashing reads the extracted
        // files. Nothing here catches exceptions, so a throwing step stops the steps after it.
        DownloadFile();
        ExtractFile();
        TestFiles();
    }

    private void DownloadFile()
    {
        var dtStart= DateTime.Now;
        
        var file= Daltalia.IO.Path.ConvertPath(fileName);

        var directory= Daltalia.IO.Path.GetDirectoryName(file);
        // The directory is created first so the download has somewhere to write.
        Daltalia.IO.Directory.CreateDirectory(directory);
        
        var webClient= new WebClient();
        webClient.DownloadFile(url, file);
        
        LogStatus(string.Format("Download OK time={0}", DateTime.Now.Subtract(dtStart).TotalSeconds));
    }

    public void ExtractFile()
    {
        var file= Daltalia.IO.Path.ConvertPath(fileName);
        var directory= Daltalia.IO.Path.ConvertPath(unpackDirectory);

        var dtStart= DateTime.Now;
        ZipUtil.Unzip(file,  directory);
        LogStatus(string.Format("Extract OK time={0}", DateTime.Now.Subtract(dtStart).TotalSeconds));
    }

    private void TestFiles()
    {
        var directory= Daltalia.IO.Path.ConvertPath(unpackDirectory);

        // Plain concatenation relies on the converted directory keeping the trailing slash that
        // unpackDirectory has.
        var file= directory + "desc.xml";
        LogStatus(string.Format("Test OK md5 {0} file {1}", MD5Hash.GetMD5Hash(file), file));
        
        file= directory + "start_scene.ab";
        LogStatus(string.Format("Test OK md5 {0} file {1}", MD5Hash.GetMD5Hash(file), file));

        file= directory + "main_scene.ab";
        LogStatus(string.Format("Test OK md5 {0} file {1}", MD5Hash.GetMD5Hash(file), file));
    }

	private void LogStatus(string s)
	{
		// Only later entries get a newline prefix, so logging A and then B yields "A\nB" with no
		// leading blank line.
		if(string.IsNullOrEmpty(status))
		{
			status= s;
		}
		else
		{
			status+= "\n"+s;
		}
	}
}
