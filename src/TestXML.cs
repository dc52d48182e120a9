/*
 * Debug MonoBehaviour that, on a GUI button press, saves a one-entry DistributiveDesc to an XML
 * file, reads it back after a pause and shows the loaded fields in a scrolling text area.
 */
using UnityEngine;
using Daltalia.IO;
using System.Threading;

public class TestXML : MonoBehaviour
{
    string status = string.Empty;

    public string fileName = "($persistent)/3dcontent/testxml/test.xml";

    Vector3 scroll = new Vector2(300, 0);

	void OnGUI () 
    {
	    if(GUILayout.Button("Start"))
        {
            StartPipeline();
        }

        scroll = GUILayout.BeginScrollView(scroll, GUILayout.Width(Screen.width));
        GUILayout.TextArea(StatusString);
        GUILayout.EndScrollView();
	}

    string StatusString
    {
        get
        {
            lock(status)
            {
                return status;
            }
        }
        set
        {
            lock(status)
            {
                status = value;
            }
        }
    }


    private void StartPipeline()
    {
        var d = new DistributiveDesc();
        var f = new DistributiveDesc.FileDesc();
        f.md5 = "md5 md5 md5";
        f.name = "name name name";
        d.Data.Add(f);
        d.Save(Path.ConvertPath(fileName));
        LogStatus(string.Format("Save OK"));

        // The whole round trip runs on the main thread inside OnGUI, so this one-second sleep
        // freezes the frame while it waits.
        Thread.Sleep(1000);

        var d2 = DistributiveDesc.Load(Path.ConvertPath(fileName));
        LogStatus(string.Format("md5 = {0}", d2.Data[0].md5));
        LogStatus(string.Format("name = {0}", d2.Data[0].name));
    }

    /// <summary>
    /// Appends each message on its own line; the first message replaces the empty status instead of
    /// starting with a newline.
    /// </summary>
    void LogStatus(string s)
    {
        if (string.IsNullOrEmpty(status))
            StatusString = s;
        else 
            StatusString = StatusString + "\n" + s;
    }
}
