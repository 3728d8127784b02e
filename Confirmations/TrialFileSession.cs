/*
 * Adds a version check to the base access check. CheckAccess passes only when base.CheckAccess
 * passes and IsVersionAllowed accepts the running assembly's version against expiryMarker. With
 * notify set, the host is shown a message whose kind depends on which check failed. The
 * constructor runs one silent or notifying check, and each read of IsValid runs another.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace Confirmations
{
	public sealed class TrialFileSession : FileSession
	{
		public bool IsValid
		{
			get
			{
				return CheckAccess(ResourceReader.ReadInt(460) != 0);
			}
		}

		public TrialFileSession(string path, string key, QuotaOptions options)
			: base(path, key, options)
		{
			CheckAccess(ResourceReader.ReadInt(532) != 0);
			// Set after the check, so it replaces any value OnStatusChanged stored during
			// construction.
			isConnected = ResourceReader.ReadInt(536) != 0;
		}

		public override bool CheckAccess(bool notify)
		{
			bool flag = ResourceReader.ReadInt(464) != 0;
			try
			{
				if (base.CheckAccess(notify))
				{
					flag = IsVersionAllowed();
					if (!flag && notify)
					{
						host.ShowMessage(fileName, (QuotaKind)ResourceReader.ReadInt(468));
					}
				}
				else if (notify)
				{
					// When the base check fails, isReady is tested first, then isFlagged; if both
					// are set, no message is shown.
					if (!isReady)
					{
						host.ShowMessage(fileName, (QuotaKind)ResourceReader.ReadInt(472));
					}
					else if (!isFlagged)
					{
						host.ShowMessage(fileName, (QuotaKind)ResourceReader.ReadInt(476));
					}
				}
			}
			catch
			{
				// Any exception from either check or from host.ShowMessage is swallowed, and a
				// stored default becomes the result.
				flag = ResourceReader.ReadInt(480) != 0;
			}
			return flag;
		}

		private bool IsVersionAllowed()
		{
			Assembly executingAssembly = InstanceHolder114.Call();
			Version version = InstanceHolder036.Invoke(InstanceHolder027.Invoke(executingAssembly));
			int major = MajorVersionReader.Invoke(version);
			string majorText = VersionPartFormatter.Call(ref major);
			string separator = StringTable.ReadString(243);
			int minor = InstanceHolder003.Invoke(version);
			// Builds the major text, the separator and the minor number formatted with a stored
			// format, to be matched against expiryMarker.
			string s2 = InstanceHolder012.Call(majorText, separator, InstanceHolder052.Call(ref minor, StringTable.ReadString(246)));
			bool flag = StringEquals.Call(s2, expiryMarker);
			// An exact text match is enough; otherwise both values are parsed as doubles with a
			// fixed culture and compared.
			if (!flag)
			{
				CultureInfo provider = InstanceHolder103.Call(StringTable.ReadString(253));
				double num = ResourceReader.ReadDouble(484);
				double result = ResourceReader.ReadDouble(492);
				if (InstanceHolder024.Call(s2, (NumberStyles)ResourceReader.ReadInt(500), provider, ref num))
				{
					try
					{
						if (InstanceHolder037.Invoke(expiryMarker) > ResourceReader.ReadInt(504))
						{
							// expiryMarker is split at a stored character, and the text after it,
							// bounded by stored offsets, is parsed into result.
							int num2 = InstanceHolder105.Invoke(expiryMarker, (char)ResourceReader.ReadInt(508));
							if (num2 > ResourceReader.ReadInt(512))
							{
								string s3 = SubstringReader.Invoke(expiryMarker, num2 + ResourceReader.ReadInt(516), InstanceHolder037.Invoke(expiryMarker) - (num2 + ResourceReader.ReadInt(520)));
								if (InstanceHolder024.Call(s3, (NumberStyles)ResourceReader.ReadInt(524), provider, ref result))
								{
									flag = (!(result >= num) ? 1 : 0) == ResourceReader.ReadInt(528);
								}
							}
						}
					}
					catch
					{
					}
				}
			}
			return flag;
		}
	}
}
