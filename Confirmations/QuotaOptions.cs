namespace Confirmations
{
	/// <summary>
	/// The host's side of the licence check: FileSession tells it when the licence library cannot be
	/// used, when the library reports an error, and why a check refused.
	/// </summary>
	public interface QuotaOptions
	{
		void ReportUnavailable();

		void ReportError(int errorNumber, string errorText);

		void ShowMessage(string fileName, QuotaKind kind);
	}

	/// <summary>
	/// Why the host is told: the file is not ready, not flagged, its version marker does not allow
	/// this build, or the clock was set back.
	/// </summary>
	public enum QuotaKind
	{
		NotReady,
		NotFlagged,
		VersionNotAllowed,
		ClockTurnedBack
	}
}
