/*
 * Runs WaitForDownload against a local HttpListener whose behaviour each test picks through mode,
 * stepping the download frame by frame with TestHost.RunUntil until its MoveNext returns false.
 * The server counts requests, records when each one arrived and keeps the Range header of the
 * latest, so the tests can check retries, timeouts and resumption. The "stall" and "silent"
 * answers block on release until Dispose sets it, after which their writes fail against the closed
 * listener and are swallowed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MyHttp;
using UnityEngine;
using Xunit;

public class DownloadTests : IDisposable
{
    /// <summary>
    /// 300000 bytes, each the low byte of i * 7, so index 40 gives 280, stored as 24; this is large
    /// enough for "stall" to send 1000 bytes and hold back the rest.
    /// </summary>
    static readonly byte[] content = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();

    readonly HttpListener listener = new HttpListener();
    readonly string url;
    readonly string savePath = Path.Combine(TestHost.NewDataFolder(), "files", "content.bin");
    readonly ManualResetEventSlim release = new ManualResetEventSlim();
    /// <summary>
    /// Incremented with Interlocked because each answer runs on its own thread; range, by contrast,
    /// keeps whatever the last answer wrote.
    /// </summary>
    int requests;
    readonly System.Collections.Concurrent.ConcurrentQueue<DateTime> asked = new System.Collections.Concurrent.ConcurrentQueue<DateTime>();
    string range;

    // What the server does: "ok" serves content (honouring a Range), "fail" answers 500, "stall"
    // sends part of it and then waits for the test to end, "silent" waits before answering.
    string mode = "ok";

    public DownloadTests()
    {
        // Binding to port 0 lets the system choose a free port; the probe is stopped so
        // HttpListener can take that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        url = "http://127.0.0.1:" + port + "/content.bin";
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Dispose()
    {
        release.Set();
        listener.Close();
    }

    /// <summary>
    /// GetContext throws once Dispose closes the listener, which ends this loop. Each request gets
    /// its own thread, so a held "stall" or "silent" answer does not block the retries that follow
    /// it.
    /// </summary>
    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            new Thread(() => Answer(context)) { IsBackground = true }.Start();
        }
    }

    void Answer(HttpListenerContext context)
    {
        Interlocked.Increment(ref requests);
        asked.Enqueue(DateTime.UtcNow);
        range = context.Request.Headers["Range"];
        HttpListenerResponse response = context.Response;
        try
        {
            if (mode == "silent")
            {
                release.Wait();
            }
            if (mode == "fail")
            {
                response.StatusCode = 500;
                response.Close();
                return;
            }
            // Only open-ended ranges are read: "bytes=1000-" becomes "1000-", then 1000, and the
            // answer is 206 with the 299000 remaining bytes.
            int from = range == null ? 0 : int.Parse(range.Substring("bytes=".Length).TrimEnd('-'));
            if (from > 0)
            {
                response.StatusCode = 206;
            }
            response.ContentLength64 = content.Length - from;
            if (mode == "stall")
            {
                // Flushing the first 1000 bytes lets the client count some progress before the
                // answer waits for release.
                response.OutputStream.Write(content, from, 1000);
                response.OutputStream.Flush();
                release.Wait();
            }
            response.OutputStream.Write(content, from, content.Length - from);
            response.Close();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// MoveNext returns false once the download has ended, whether it succeeded or failed.
    /// </summary>
    static void Finish(WaitForDownload download)
    {
        TestHost.RunUntil(() => !download.MoveNext());
    }

    [Fact]
    public void ADownloadCompletesIntoItsSavePath()
    {
        WaitForDownload download = new WaitForDownload(url, savePath);
        Finish(download);

        Assert.Null(download.error);
        Assert.Equal(content, File.ReadAllBytes(savePath));
        // After success the temporary file that UDownload.GetTempPath names is expected to be
        // gone.
        Assert.False(File.Exists(UDownload.GetTempPath(savePath)));
        Assert.Equal(1f, download.CurrentProgress);
        Assert.Equal(content.Length, download.TotalCount);
    }

    [Fact]
    public void AResumedDownloadAsksOnlyForTheMissingRest()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(savePath));
        // A 1000-byte partial file at the temporary path; the true passed below asks for
        // resumption, so the request should carry "bytes=1000-".
        File.WriteAllBytes(UDownload.GetTempPath(savePath), content.Take(1000).ToArray());
        Assert.Equal(1000, WaitForDownload.GetCacheLenght(savePath));

        WaitForDownload download = new WaitForDownload(url, savePath, true);
        Finish(download);

        Assert.Null(download.error);
        Assert.Equal("bytes=1000-", range);
        Assert.Equal(content, File.ReadAllBytes(savePath));
    }

    [Fact]
    public void AServerThatKeepsFailingIsRetriedThenGivesNetError()
    {
        mode = "fail";
        WaitForDownload download = new WaitForDownload(url, savePath);
        Finish(download);

        Assert.Equal(WaitForDownload.NetError, download.error);
        // One first try plus errorTryTime retries.
        Assert.Equal(download.errorTryTime + 1, requests);
        Assert.False(File.Exists(savePath));
    }

    [Fact]
    public void AServerThatNeverAnswersTimesOutEachTryThenGivesNetError()
    {
        mode = "silent";
        WaitForDownload download = new WaitForDownload(url, savePath);
        download.TimeOut = 1;
        Finish(download);

        Assert.Equal(WaitForDownload.NetError, download.error);
        Assert.Equal(download.errorTryTime + 1, requests);
        // The TimeOut set after the constructor already governs the first try, not the 10 s default.
        DateTime[] times = asked.ToArray();
        Assert.True(times[1] - times[0] < TimeSpan.FromSeconds(5));
    }

    [Fact]
    public void AFileUrlIsCopiedAndAnUnknownSchemeEndsWithAnError()
    {
        string source = savePath + ".source";
        Directory.CreateDirectory(Path.GetDirectoryName(savePath));
        File.WriteAllBytes(source, content);

        WaitForDownload copy = new WaitForDownload("file://" + source, savePath);
        Finish(copy);
        Assert.Null(copy.error);
        Assert.Equal(content, File.ReadAllBytes(savePath));

        // An ftp URL is expected to end with an error and leave no file behind.
        WaitForDownload unknown = new WaitForDownload("ftp://127.0.0.1/content.bin", savePath + ".ftp");
        Finish(unknown);
        Assert.NotNull(unknown.error);
        Assert.False(File.Exists(savePath + ".ftp"));
    }

    [Fact]
    public void CloseMidDownloadEndsWithUserCloseAndIsNotRetried()
    {
        mode = "stall";
        WaitForDownload download = new WaitForDownload(url, savePath);
        // Each check of the predicate also steps the download; the loop stops once at least the
        // 1000 stalled bytes have been counted.
        TestHost.RunUntil(() => download.MoveNext() && download.CurrentCount > 0);

        download.Close();
        Finish(download);

        Assert.Equal(WaitForDownload.UserCloseError, download.error);
        // Only the first request was made, so Close did not start a retry.
        Assert.Equal(1, requests);
        Assert.False(File.Exists(savePath));
    }

    [Fact]
    public void QuittingTheHostClosesARunningDownload()
    {
        mode = "stall";
        WaitForDownload download = new WaitForDownload(url, savePath);
        TestHost.RunUntil(() => download.MoveNext() && download.CurrentCount > 0);

        // Host.Quit calls OnApplicationQuit on the MonoBehaviours of every live GameObject; the
        // test expects that to end the download with the same error as Close.
        Host.Quit();
        Finish(download);

        Assert.Equal(WaitForDownload.UserCloseError, download.error);
    }
}
