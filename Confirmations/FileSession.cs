/*
 * Wraps an LFile object and keeps its state in protected fields that subclasses read. The
 * constructor reads its settings from ResourceReader at fixed offsets. Only when the first file
 * call returns the expected value does it configure the file, pass OnStatusChanged, OnError and
 * OnClockTurnedBack to it, and set its source. Otherwise it tells the host the file is
 * unavailable. OnStatusChanged writes most cached fields, so FileName, FileSize and the flags mean
 * something only after it has run, either from the file or through RefreshStatus.
 */
using System;
using SKCLNET;

namespace Confirmations
{
	public partial class FileSession : IDisposable
	{
		private bool initFlag;

		private bool checkFlag;

		private static int retryCounter;

		private static int timeoutCounter;

		public static int MaxRetries;

		public static int DefaultTimeout;

		/// <summary>
		/// Reason and Details are kept only in public fields; the base Exception message is not set
		/// from them.
		/// </summary>
		public sealed class SessionException : Exception
		{
			public string Reason;

			public string Details;

			public SessionException(string reason, string details)
			{
				Reason = reason;
				Details = details;
			}
		}

		private SKCLNET.LFile file;

		protected QuotaOptions host;

		protected bool isReady;

		protected bool isConnected;

		protected bool isFlagged;

		protected bool isLocked;

		protected bool clockRolledBack;

		protected bool isReadOnly;

		protected string expiryMarker;

		protected string fileName;

		protected int fileSize;

		protected string fileTag;

		protected int errorCode;

		protected int statusCode;

		public FileSession(string path, string key, QuotaOptions options)
		{
			initFlag = ResourceReader.ReadInt(420) != 0;
			checkFlag = ResourceReader.ReadInt(424) != 0;
			file = new SKCLNET.LFile();
			TokenStringDecoder decoder = new TokenStringDecoder();
			host = options;
			if (InstanceHolder053.Invoke(file, ResourceReader.ReadInt(428)) == ResourceReader.ReadInt(432))
			{
				InstanceHolder009.Invoke(file, (SKLFOPENFLAGS)ResourceReader.ReadInt(436));
				// The file gets the key after TokenStringDecoder has decoded it, while the source
				// call below combines the raw key with the path.
				InstanceHolder001.Invoke(file, decoder.Decode(key));
				FileTypeSetter.Invoke(file, (SKLFTYPES)ResourceReader.ReadInt(440));
				FlagSetter.Invoke(file, ResourceReader.ReadInt(444) != 0);
				InstanceHolder010.Invoke(file, ResourceReader.ReadInt(448));
				InstanceHolder051.Invoke(file, ResourceReader.ReadInt(452));
				ChunkSizeSetter.Invoke(file, ResourceReader.ReadInt(456));
				InstanceHolder021.Invoke(file, OnStatusChanged);
				ErrorHandlerRegistrar.Invoke(file, OnError);
				InstanceHolder090.Invoke(file, OnClockTurnedBack);
				SourceSetter.Invoke(file, InstanceHolder044.Call(path, key));
			}
			else
			{
				host.ReportUnavailable();
				InstanceHolder005.Call();
			}
		}

		public int FormatVersion
		{
			get
			{
				return ResourceReader.ReadInt(276);
			}
		}

		public int FileSize
		{
			get
			{
				return fileSize;
			}
		}

		public string FileName
		{
			get
			{
				return fileName;
			}
		}

		public int LastErrorNumber
		{
			get
			{
				return InstanceHolder067.Invoke(file);
			}
		}

		public void Dispose()
		{
			// Closes the file, then sets isReady from a stored value rather than asking the file.
			FileCloser.Invoke(file);
			isReady = ResourceReader.ReadInt(284) != 0;
		}

		protected virtual void OnStatusChanged(bool connected)
		{
			isConnected = connected;
			// Every field below is refreshed only when the file reports true here.
			if (InstanceHolder026.Invoke(file))
			{
				isFlagged = StringEquals.Call(InstanceHolder059.Invoke(file, ResourceReader.ReadInt(288)), StringTable.ReadString(212));
				isLocked = FlagReader.Invoke(file, ResourceReader.ReadInt(292)) == ResourceReader.ReadInt(296);
				fileName = InstanceHolder111.Invoke(file);
				fileSize = InstanceHolder062.Invoke(file);
				expiryMarker = InstanceHolder059.Invoke(file, ResourceReader.ReadInt(300));
				statusCode = IntegerReader.Invoke(file, ResourceReader.ReadInt(304));
				// The file's boolean, as 0 or 1, is compared with a stored value, so the stored
				// value decides which state counts as rolled back.
				clockRolledBack = (InstanceHolder082.Invoke(file) ? 1 : 0) == ResourceReader.ReadInt(308);
				fileTag = InstanceHolder042.Invoke(file);
				// Only a locked or rolled-back file asks the file for isReadOnly; otherwise a
				// stored constant is used.
				if (isLocked || clockRolledBack)
				{
					isReadOnly = AvailabilityChecker.Invoke(file);
				}
				else
				{
					isReadOnly = ResourceReader.ReadInt(312) != 0;
				}
				// errorCode is read from the file only when both tag checks pass, and is a stored
				// constant otherwise.
				if (InstanceHolder091.Call(fileTag, StringTable.ReadString(231)) && InstanceHolder091.Call(fileTag, StringTable.ReadString(234)))
				{
					errorCode = InstanceHolder115.Invoke(file);
				}
				else
				{
					errorCode = ResourceReader.ReadInt(316);
				}
			}
			else
			{
				// Only these three flags are reset here; fileName, fileSize, expiryMarker and the
				// other fields keep their earlier values.
				isFlagged = ResourceReader.ReadInt(320) != 0;
				isLocked = ResourceReader.ReadInt(324) != 0;
				isReadOnly = ResourceReader.ReadInt(328) != 0;
			}
			// isReady is set last, from a fresh call to the same check.
			isReady = InstanceHolder026.Invoke(file);
		}

		private void OnError()
		{
			// Acts only when the error number differs from two stored codes and either differs
			// from a third or equals a fourth while isLocked is set. The number is fetched again
			// for each comparison.
			if (InstanceHolder067.Invoke(file) != ResourceReader.ReadInt(332) && InstanceHolder067.Invoke(file) != ResourceReader.ReadInt(336) && (InstanceHolder067.Invoke(file) != ResourceReader.ReadInt(340) || (InstanceHolder067.Invoke(file) == ResourceReader.ReadInt(344) && isLocked)))
			{
				// isReady is set from a stored value before the host is told, even for the error
				// code that is not reported.
				isReady = ResourceReader.ReadInt(348) != 0;
				if (InstanceHolder067.Invoke(file) != ResourceReader.ReadInt(352))
				{
					host.ReportError(InstanceHolder067.Invoke(file), ErrorTextReader.Invoke(file));
				}
			}
		}

		private void OnClockTurnedBack()
		{
			clockRolledBack = (InstanceHolder082.Invoke(file) ? 1 : 0) == ResourceReader.ReadInt(356);
			// Resets clockRolledBack the same way OnStatusChanged does, then shows the host a
			// message of a stored kind for the file's name.
			host.ShowMessage(InstanceHolder111.Invoke(file), (QuotaKind)ResourceReader.ReadInt(360));
		}

		public void RefreshStatus()
		{
			// Runs the status callback by hand with a stored connected value, so every cached
			// field is read again from the file.
			OnStatusChanged(ResourceReader.ReadInt(416) != 0);
		}

		/// <summary>
		/// These accessors go straight to the file by key and do not update any cached field.
		/// </summary>
		public string ReadText(int key)
		{
			return InstanceHolder059.Invoke(file, key);
		}

		public void WriteText(int key, string value)
		{
			InstanceHolder038.Invoke(file, key, value);
		}

		public int ReadInt(int key)
		{
			return IntReaderByKey.Invoke(file, key);
		}

		public void WriteInt(int key, int value)
		{
			InstanceHolder093.Invoke(file, key, value);
		}
	}
}
