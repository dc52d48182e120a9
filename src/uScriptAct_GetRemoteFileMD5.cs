/*
 * Fetches a remote file's size and ETag without blocking the caller. In resets the state and
 * starts an asynchronous HEAD request, and the driven UpdateProgress polls the shared fields until
 * the response callback marks the work complete. UpdateProgress then hands out size and eTag and
 * fires either IsOK or IsFailed. The value delivered as md5 is the ETag header, not a hash
 * computed here.
 */
using System;
using System.Net;
using UnityEngine;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Get Remote File MD5")] 
public class uScriptAct_GetRemoteFileMD5 : uScriptLogic
{
    public event System.Action<object, EventArgs> IsOK;
    public event System.Action<object, EventArgs> IsFailed;
    
    private string url = string.Empty;
    private string eTag = string.Empty;
    private bool complete = false;
    private bool error = false;    
    private int size = 0;
        
    public bool Out
    {
        get { return true;}
    }
                        
    /// <summary>
    /// The outputs of In are always 0 and empty; the real values arrive only through
    /// UpdateProgress.
    /// </summary>
    public void In(string url, out int size, out string md5)
    {
        size = 0;
        md5 = string.Empty;
        this.url = url;

        complete = false;
        RequestInfo(url);
    }

    [Driven]
    public bool UpdateProgress(out int size, out string md5)
    {
        size = this.size;
        md5 = this.eTag;

        if (complete)
        {
            if (!error)
            {
                size = this.size;
                md5 = this.eTag;
                if (IsOK != null)
                {
                    IsOK(this, null);
                }
            }
            else
            {
                if (IsFailed != null)
                {
                    IsFailed(this, null);
                }
            }
            // Returns false once an outcome has been reported, and true while the request is still
            // pending.
            return(false);
        }
        return(true);
    }
    
    void RequestInfo(string url)
    {
        size = 0;
        eTag = string.Empty;
        // The reachability probe runs synchronously with a 1 second timeout. On failure, complete
        // and error are set at once so the next poll fires IsFailed.
        if (IsURLValid(url) == false)
        {
            complete = true;
            error = true;
            return;
        }
        System.Net.HttpWebRequest webrequest = (System.Net.HttpWebRequest)HttpWebRequest.Create(url);
        webrequest.Timeout = 5000;
        webrequest.Method = "HEAD";
        webrequest.BeginGetResponse(new AsyncCallback(FinishWebRequest), webrequest);
    }
    
    void FinishWebRequest(IAsyncResult result)
    {
        try
        {
            System.Net.HttpWebRequest webrequest = (System.Net.HttpWebRequest)result.AsyncState;
            
            HttpWebResponse webresponse = webrequest.EndGetResponse(result) as HttpWebResponse;
            
            // error starts out true, so any status other than OK is reported as a failure.
            error = true;
            
            long contentLength = webresponse.ContentLength;
            
            if (webresponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A Content-Length above int.MaxValue makes Convert.ToInt32 throw, and the catch
                // reports that as a failure; an unknown length of -1 passes through as a size of
                // -1.
                size = Convert.ToInt32(contentLength);
                eTag = webresponse.Headers.Get("ETag");
                error = false;
            }
            
            webrequest.Abort();
        }
        catch (System.Exception err)
        {
            Debug.LogError(err.Message);
            error = true;
        }

        // complete is written last, on both the success path and the exception path.
        complete = true;
    }
    
    public static bool IsURLValid(String url)
    {
        System.Net.WebRequest webRequest = System.Net.WebRequest.Create(url);
        webRequest.Timeout = 1000;
        try
        {
            System.Net.WebResponse webResp = webRequest.GetResponse();
            webResp.Close();
        }
        catch (System.Exception err)
        {
            Debug.Log(string.Format("Network is offline or url is invalid {0} exception", url));
            return false;
        }

        return (true);
    }
}
