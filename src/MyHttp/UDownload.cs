using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;

namespace MyHttp
{
	/// <summary>
	/// Downloads one url at a time on a background thread into GetTempPath(savePath), and moves the
	/// file to savePath once it is whole. The events are queued and raised by Update on the
	/// caller's thread. A failure keeps its kind: WebException from the network, TimeoutException
	/// when no data came for timeOut seconds, IOException from the disk.
	/// </summary>
	public class UDownload
	{
		static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

		public float timeOut = 10;
		public long receivedBytes;
		public long totalBytes;

		public event Action<string, string> OnDownLoadCompleted;
		public event Action<string, Exception> OnDownLoadFailed;
		public event Action<string, long, long> OnDownLoadProgress;

		readonly Queue<Action> events = new Queue<Action>();
		CancellationTokenSource cancel;

		public static string GetTempPath(string path)
		{
			return path + ".tmp";
		}

		public void DownLoadAsync(string url, bool isAppend, string savePath)
		{
			CancellationTokenSource token = new CancellationTokenSource();
			cancel = token;
			receivedBytes = 0;
			totalBytes = 0;
			new Thread(() => Download(token, url, isAppend, savePath)) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Aborts the running transfer; nothing it queues afterwards is raised.
		/// </summary>
		public void Release()
		{
			lock (events)
			{
				if (cancel != null)
				{
					cancel.Cancel();
					cancel = null;
				}
				events.Clear();
			}
		}

		public void Update()
		{
			while (true)
			{
				Action raise;
				lock (events)
				{
					if (events.Count == 0)
						return;
					raise = events.Dequeue();
				}
				raise();
			}
		}

		void Post(CancellationTokenSource token, Action raise)
		{
			lock (events)
			{
				if (!token.IsCancellationRequested)
					events.Enqueue(raise);
			}
		}

		void Download(CancellationTokenSource token, string url, bool isAppend, string savePath)
		{
			try
			{
				string tempPath = GetTempPath(savePath);
				FileInfo temp = new FileInfo(tempPath);
				long offset = isAppend && temp.Exists ? temp.Length : 0;
				HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
				if (offset > 0)
					request.Headers.Range = new System.Net.Http.Headers.RangeHeaderValue(offset, null);

				using (HttpResponseMessage response = Network(token, t => client.Send(request, HttpCompletionOption.ResponseHeadersRead, t)))
				{
					if (!response.IsSuccessStatusCode)
						throw new WebException(url + ": " + (int)response.StatusCode + " " + response.ReasonPhrase, WebExceptionStatus.ProtocolError);
					// 服务器不支持续传时从头下载
					if (response.StatusCode != HttpStatusCode.PartialContent)
						offset = 0;
					long length = response.Content.Headers.ContentLength ?? -1;
					totalBytes = length < 0 ? 0 : offset + length;
					receivedBytes = offset;

					Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(tempPath)));
					using (Stream body = Network(token, t => response.Content.ReadAsStream(t)))
					using (FileStream file = new FileStream(tempPath, offset > 0 ? FileMode.Append : FileMode.Create))
					{
						byte[] buffer = new byte[81920];
						int read;
						while ((read = Network(token, t => body.ReadAsync(buffer, 0, buffer.Length, t).GetAwaiter().GetResult())) > 0)
						{
							file.Write(buffer, 0, read);
							receivedBytes += read;
							long received = receivedBytes, total = totalBytes;
							Post(token, () => { if (OnDownLoadProgress != null) OnDownLoadProgress(url, received, total); });
						}
					}
				}
				File.Move(tempPath, savePath, true);
				Post(token, () => { if (OnDownLoadCompleted != null) OnDownLoadCompleted(url, savePath); });
			}
			catch (Exception exp)
			{
				Post(token, () => { if (OnDownLoadFailed != null) OnDownLoadFailed(url, exp); });
			}
		}

		/// <summary>
		/// Runs one network step under the time-out, and turns its failures into WebException, or
		/// TimeoutException when the time-out ran out. The step is measured against timeOut as it
		/// is while the step waits, so a timeOut set after the step began still counts.
		/// </summary>
		T Network<T>(CancellationTokenSource token, Func<CancellationToken, T> step)
		{
			DateTime started = DateTime.UtcNow;
			using (CancellationTokenSource limit = CancellationTokenSource.CreateLinkedTokenSource(token.Token))
			using (new Timer(_ => { try { if ((DateTime.UtcNow - started).TotalSeconds >= timeOut) limit.Cancel(); } catch (ObjectDisposedException) { } }, null, 100, 100))
			{
				try
				{
					return step(limit.Token);
				}
				catch (OperationCanceledException) when (!token.IsCancellationRequested)
				{
					throw new TimeoutException("no data for " + timeOut + " seconds");
				}
				catch (Exception exp) when (exp is HttpRequestException || exp is IOException || exp is OperationCanceledException)
				{
					throw new WebException(exp.Message, exp);
				}
			}
		}
	}
}
