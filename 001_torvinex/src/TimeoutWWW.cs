/*
 * Downloads a URI as bytes in the background with a per-request timeout and exposes the outcome
 * through properties that callers poll. The constructor starts the download at once. The web
 * client's progress and completion callbacks then update the shared fields, moving the status from
 * Pending to Success or Error. Callers poll isDone, then read bytes, text, error or
 * responseHeaders; Dispose marks the request as an error and cancels the client.
 */
using System;
using System.Net;
using System.Collections.Generic;

using UnityEngine;

using com.torvinex.network;

public class TimeoutWWW : IDisposable
{
    public delegate void DownloadProgressDelegate();
    
    /// <summary>
    /// Used by the one-argument constructor: 5000 ms, or five seconds. Because it is static and
    /// writable, a change affects only objects created afterwards.
    /// </summary>
    public static int DefaultTimeoutInMilliseconds = 5000;

    public enum DownloadStatus
    {
        /// <summary>
        /// Unknown is the field default. StartDownload replaces it with Error on iOS or with
        /// Pending otherwise, before the constructor returns.
        /// </summary>
        Unknown,
        Pending,
        Success,
        Error,
    }

    public readonly string Uri;

    private DownloadStatus _status;
    private string _error;
    private string _text;
    private byte[] _bytes;
    private Dictionary<string, string> _responseHeaders;
    private float _progress;

    private WebClient webClient;
    private readonly int timeoutMilliseconds;

    public DownloadProgressDelegate OnDownloadProgress;

    public DownloadStatus Status { get { return _status; } }
    public string error { get { return _error; } }
    public string text { get { return _text; } }
    public byte[] bytes { get { return _bytes; } }

    public Dictionary<string, string> responseHeaders
    {
        get
        {
            // Headers are filled only on completion, so reading them earlier throws. After Dispose
            // the status is Error, so this can return null if no callback has run.
            if (!isDone)
            {
                throw new UnityException("Cannot get responseHeaders before it is done.");
            }

            return _responseHeaders;
        }
    }

    public bool isDone
    {
        get
        {
            return _status == DownloadStatus.Success || _status == DownloadStatus.Error;
        }
    }

    public float progress { get { return _progress; } }

    public TimeoutWWW(string uri) : this(uri, DefaultTimeoutInMilliseconds)
    {
    }

    public TimeoutWWW(string uri, int timeoutMilliseconds)
    {
        Uri = uri;
        this.timeoutMilliseconds = timeoutMilliseconds;
        StartDownload();
    }

    public void Dispose()
    {
        // The status is forced to Error first, so a caller polling isDone stops waiting even if
        // the client never reports back.
        _status = DownloadStatus.Error;
        _error = "Connection was disposed.";

        if (webClient != null)
        {
            webClient.CancelAsync();
            webClient.Dispose();
            webClient = null;
        }
    }

    private void StartDownload()
    {
        // On the iPhone player no request is made, and the object is done at once with an error.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Logger.ErrorCh("comms", ErrorCode.NETWORK_ERROR, "TimeoutWWW cannot be used on iOS.");
            _status = DownloadStatus.Error;
            _error = "TimeoutWWW cannot be used on iOS.";
        }
        else
        {
            using (var webClient = this.webClient = new TimeoutWebClient(timeoutMilliseconds))
            {
                _status = DownloadStatus.Pending;

                webClient.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) =>
                {
                    // ProgressPercentage runs from 0 to 100, so a value of 45 becomes 0.45.
                    _progress = (float)e.ProgressPercentage / 100;

                    Logger.Debug("HostConfig", "Download progress: " + _progress);
                    if (OnDownloadProgress != null)
                    {
                        OnDownloadProgress();
                    }
                };

                webClient.DownloadDataCompleted += (object sender, DownloadDataCompletedEventArgs e) =>
                {
                    if (e.Cancelled)
                    {
                        Error("Download cancelled.", this.webClient);
                    }
                    else if (e.Error != null)
                    {
                        Error(e.Error.ToString(), this.webClient);
                    }
                    else
                    {
                        _status = DownloadStatus.Success;
                        _bytes = e.Result;
                        // Encoding.Default depends on the platform, so text decoded from non-ASCII
                        // bodies can differ between devices.
                        _text = System.Text.Encoding.Default.GetString(_bytes);
                        _responseHeaders = ConvertHeaderCollectionToDictionary(this.webClient.ResponseHeaders);
                        Logger.Debug("HostConfig", "Download success: " + _text);
                    }
                };

                webClient.DownloadDataAsync(new System.Uri(Uri));
            }
        }
    }

    private void Error(string message, WebClient webClient)
    {
        _status = DownloadStatus.Error;
        _error = message;
        Logger.Debug("comms", "Download error: " + _error);

        if (webClient != null)
        {
            // Headers are kept on error as well, so callers can inspect them after a failed
            // request.
            _responseHeaders = ConvertHeaderCollectionToDictionary(webClient.ResponseHeaders);
        }
    }

    private Dictionary<string, string> ConvertHeaderCollectionToDictionary(WebHeaderCollection responseHeaders)
    {
        var dictionary = new Dictionary<string, string>();

        if (responseHeaders != null)
        {
            foreach (var key in responseHeaders.AllKeys)
            {
                // Add throws on a repeated key, but WebHeaderCollection.AllKeys lists each name
                // once with its values joined, so that does not happen here.
                dictionary.Add(key, responseHeaders[key]);
            }
        }

        return dictionary;
    }
}
