/*
 * Opens a read stream to a fixed web address once, at Awake, then writes "true" or "false" to the
 * assigned TextMesh and returns the same result. Any exception from the request counts as failure.
 */
using System;
using System.IO;
using System.Net;
using UnityEngine;

[Serializable]
public class CheckInternet : MonoBehaviour
{
    public TextMesh internetText;

    public CheckInternet()
    {
    }

    public void Awake()
    {
        CheckForInternetConnection();

    }
    public bool CheckForInternetConnection()
    {
        WebClient client = null;
        Stream stream = null;
        try
        {
            client = new WebClient();
            // OpenRead is synchronous, so the calling frame waits until the server responds or the
            // request fails.
            stream = client.OpenRead("http://www.google.com");
            internetText.text = "true";
            return true;
        }
        catch (Exception)
        {
            internetText.text = "false";
            return false;
        }
        finally
        {
            if (client != null)
             client.Dispose();
            if (stream != null) 
             stream.Dispose();
        }
    }

    public void Update()
    {
    }
    public void Main()
    {
    }
}
