namespace PerformVE
{
	/// <summary>
	/// The pedal's system-exclusive messages, in full (F0 to F7) or as the start that a reply must
	/// have, and the outcomes of sending it a preset.
	/// </summary>
	public static class Constants
	{
		public enum NotificationMessages
		{
			Success,
			NotReceived,
			MemoryFull,
			IncompatibleVersion,
			checksumFailed,
			outOfSyncError,
			Invalid,
			BadFileRetrieved
		}

		// Universal identity request, to every device (7F).
		public static readonly byte[] genericVersionRequestTemplate = { 0xF0, 0x7E, 0x7F, 0x06, 0x01, 0xF7 };

		// Preset request (45) for the current preset (00).
		public static readonly byte[] PresetCaptureMessage = { 0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x45, 0x00, 0xF7 };

		public static readonly byte[] ConformReceivedPresetHeader = { 0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x20 };

		public static readonly byte[] ConformReceivedPresetData = { 0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x21 };

		// Identity reply from the pedal's maker, 00 01 38.
		public static readonly byte[] conformVersionTemplate = { 0xF0, 0x7E, 0x00, 0x06, 0x02, 0x00, 0x01, 0x38 };
	}
}
