using System;
using System.Collections;
using System.IO;
using System.Net;
using sdolib;

namespace MyHttp
{
	/// <summary>
	/// Lives on a GameObject that survives scene loads; on application quit it invokes every
	/// subscribed Close.
	/// </summary>
	public class WaitForDownloadSvr : UnityEngine.MonoBehaviour
	{
		public Action OnApplicationQuitAction;
		void OnApplicationQuit()
		{
			if(OnApplicationQuitAction != null)
				{ OnApplicationQuitAction(); }
		}
	}

	public class WaitForDownload : IEnumerator, IProgressInterface
	{
		/// <summary>
		/// Created lazily by the first constructor and shared by all instances afterwards.
		/// </summary>
		static WaitForDownloadSvr downLoadSvr;
		string mSavePath = string.Empty;

		public static string UserCloseError = "UserClose";
		public static string TimeOutMessage = "TimeOutMessage";
		public static string NetError = "NetError";
		public static string DiskError = "DiskError";

		UDownload download;

		public float TimeOut
		{
			get{ return download.timeOut; }
			set{ download.timeOut = value;}
		}

		public string ErrorStackTrace
		{
			get
			{
				if(downloadExcepion!=null)
				{
					return downloadExcepion.StackTrace;
				}
				return null;
			}
		}
		/// <summary>
		/// Web and timeout exceptions map to NetError and IO exceptions map to DiskError. Any other
		/// exception, including the UserClose one raised by Close, returns its own message.
		/// </summary>
		public string error
		{
			get{
				if(downloadExcepion!=null)
				{
					if (downloadExcepion is WebException)
					{
						return NetError;
					}
					else if(downloadExcepion is TimeoutException)
					{
						return NetError;
					}
					else if(downloadExcepion is IOException)
					{
						return DiskError;
					}
					else
					{
						return downloadExcepion.Message;
					}

				}
				return null;
			}
		}


		static string GetTempPath(string path)
		{
			return UDownload.GetTempPath(path);
		}
		/// <summary>
		/// Returns the byte length of the partial temp file for this path, or 0 when that file is
		/// absent.
		/// </summary>
		public static long GetCacheLenght(string path)
		{
			string tempPath = GetTempPath(path);
			FileInfo file = new FileInfo(tempPath);
			if(file.Exists)
			{
				return file.Length;
			}
			return 0;
		}
		bool mCompleted;
		string mUrl;
		bool mIsAppend;
		public WaitForDownload(string url,string savepath="",bool isAppend=false)
		{
			if(downLoadSvr == null)
			{
				var go = new UnityEngine.GameObject("downLoadSvr");
				UnityEngine.GameObject.DontDestroyOnLoad(go);
				downLoadSvr = go.AddComponent<WaitForDownloadSvr>();
			}
			// Each instance subscribes here, and MoveNext unsubscribes once the download is
			// complete.
			downLoadSvr.OnApplicationQuitAction += Close;
			this.download = new UDownload();
			this.download.OnDownLoadCompleted += OnDownloadCompleted;
			// Success and failure both end in Complete; only the failure overload passes an
			// exception.
			this.download.OnDownLoadFailed +=OnDownloadCompleted;
			this.download.OnDownLoadProgress +=OnDowloadProgress;
			this.mUrl = url;
			this.mIsAppend = isAppend;
			this.mSavePath = savepath;
			Start();
		}
		System.Exception downloadExcepion;

		int currentTryTime;
		public int errorTryTime = 3;

		/// <summary>
		/// Any progress resets the counter, so errorTryTime caps consecutive failures without
		/// progress rather than total failures.
		/// </summary>
		private void OnDowloadProgress(string url,long receivedBytes,long totalBytes)
		{
			currentTryTime = 0;
		}

		void OnDownloadCompleted(string url,string data)
		{
			Complete();
		}

		void OnDownloadCompleted(string url,Exception exp)
		{
			Complete(exp);
		}

		/// <summary>
		/// The first outcome wins; later calls are ignored until MoveNext clears mCompleted for a
		/// retry.
		/// </summary>
		void Complete(Exception exp=null)
		{
			if(mCompleted)
				return;
			downloadExcepion = exp;
			mCompleted = true;
		}

		void Start()
		{
			if(mUrl.StartsWith("http://")
			||mUrl.StartsWith("https://"))
			{
				StartHttp();
			}
			else if(mUrl.StartsWith("file://"))
			{
				StartCopyFile();
			}
			else
			{
				Complete(new Exception("协议不支持"));
			}
		}

		private void StartHttp()
		{
			download.Release();
			download.DownLoadAsync(mUrl,mIsAppend,mSavePath);
		}

		private void StartCopyFile()
		{
			try
			{
				string path = mUrl.Remove(0, "file://".Length);
				int index = path.IndexOf("?");
				if(index >= 0)
				{
					path = path.Remove(index, path.Length - index);
				}
				System.IO.File.Copy( path,mSavePath,true);
			}
			catch(Exception exp)
			{
				Complete(exp);
				return;
			}
			Complete();
		}

		#region for emurate
		public object Current
		{
			get
			{
				return null;
			}
		}

		public bool MoveNext()
		{
			download.Update();

			// A failure other than a user close is restarted up to errorTryTime times; once
			// retries run out the error stays and iteration stops.
			if(downloadExcepion != null
			   && mCompleted
			   && downloadExcepion.Message != UserCloseError
			   )//进度失败重试
			{
				if(currentTryTime < errorTryTime)//重置
				{
					downloadExcepion = null;
					mCompleted = false;
					++currentTryTime;
					DebugerLog.Log(string.Format("发生错误：第{0}重试下载：{1}",currentTryTime,mUrl));
					Start();
				}
			}
			if(mCompleted)
				downLoadSvr.OnApplicationQuitAction -= Close;
			// True keeps a coroutine waiting, and since Current is null each step waits one frame.
			return !mCompleted;
		}

		public bool IsDone
		{
			get
			{
				return mCompleted;
			}
		}

		public void Reset()
		{

		}

		/// <summary>
		/// Marks an unfinished download with the UserClose error, which MoveNext never retries.
		/// </summary>
		public void Close()
		{
			download.Release();
			if(!mCompleted)
			{
				Complete(new Exception(UserCloseError) );
			}
		}

		#endregion


		#region progressinterface

		public float CurrentProgress
		{
			get
			{
				 // Avoids dividing by zero when the total is zero. For example, 512 of 2048 bytes
				 // gives 0.25.
				 if(download.totalBytes == 0) return 0;
				 return (float)download.receivedBytes/download.totalBytes;
			}
		}

		public long TotalCount
		{
			get
			{
				return download.totalBytes;
			}

		}

		public long CurrentCount
		{
			get
			{
				return download.receivedBytes;
			}
		}
		#endregion
	}
	
}
