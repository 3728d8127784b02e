namespace Confirmations
{
	public partial class FileSession
	{
		/// <summary>
		/// Access is granted only while the licence file is open and flagged, not locked, and the
		/// clock has not been set back. Overrides tell the host why when notify is set.
		/// </summary>
		public virtual bool CheckAccess(bool notify)
		{
			return isReady && isFlagged && !isLocked && !clockRolledBack;
		}
	}
}
