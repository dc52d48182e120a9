/*
 * Decides whether a local file matches a remote one by comparing byte size and modification time,
 * and reports the result through one of three events. In first probes the URL with IsURLValid, and
 * an unreachable URL fires IsSkipped with no comparison. Otherwise a HEAD request supplies
 * Content-Length and Last-Modified, which are compared with the local file's length and last write
 * time.
 */
using System;
using Daltalia.IO;
using System.Net;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Compare Files")]
public class uScriptAct_CompareFiles : uScriptLogic
{

	public event System.Action<object, EventArgs> IsSame;
	public event System.Action<object, EventArgs> IsDifferent;
	public event System.Action<object, EventArgs> IsSkipped;
	
	public bool Out
	{
		get { return true;}
	}
		
	public void In(string path, string url)
	{
		string filePath = Path.ConvertPath(path);
		// IsURLValid makes a full request and can block for up to its 5 second timeout before the
		// HEAD request below is sent.
		if(IsURLValid(url) == true)
		{
			bool loaded = false;
			long remoteSize = 0;
			long fileSize = 0;
			DateTime localModifiedDate = DateTime.Now;
			DateTime remoteModifiedDate = DateTime.Now;
			
			try
			{
				// Create a request to the file we are downloading
				HttpWebRequest webrequest = (HttpWebRequest)HttpWebRequest.Create(url);
				// Set the method to inquire info
				webrequest.Method = "HEAD";
				// Get the WebResponse
				HttpWebResponse webresponse = (HttpWebResponse)webrequest.GetResponse();			
				// Get the content length
				remoteSize = webresponse.ContentLength;
				remoteModifiedDate = webresponse.LastModified;
				HttpStatusCode statusCode = webresponse.StatusCode;
				// Close the response
				webresponse.Close();			
				// A missing local file throws here, and the catch turns that into IsDifferent, so
				// an absent file counts as different rather than skipped.
				System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
				fileSize = fi.Length;
				localModifiedDate = fi.LastWriteTime;
				if(statusCode == HttpStatusCode.OK)
				{
					loaded = true;
				}
			}
			catch
			{
				loaded = false;
			}
			
			// Both values must match exactly: two files of 1024 bytes whose timestamps are one
			// second apart still take the IsDifferent branch.
			if(loaded && remoteSize == fileSize && remoteModifiedDate == localModifiedDate)
			{
                if (IsSame != null)
                {
                    IsSame(this, null);
                }
			}
			else
			{
                if (IsDifferent != null)
                {
                    IsDifferent(this, null);
                }				
			}
		}
        else
        {
            if (IsSkipped != null)
            {
                IsSkipped(this, null);
            }
        }
	}
	
    /// <summary>
    /// Any exception from the request, such as a timeout or a non-success HTTP status, yields
    /// false.
    /// </summary>
    public static bool IsURLValid(String url)
    {
        WebRequest webRequest = WebRequest.Create(url);
        webRequest.Timeout = 5000;
        try
        {
            WebResponse webResp = webRequest.GetResponse();
            webResp.Close();
        }
        catch (System.Exception err)
        {
            return false;
        }

        return (true);
    }
}
