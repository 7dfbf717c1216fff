namespace PerformVE
{
	public static class MidiUtility
	{
		/// <summary>
		/// The firmware build in a version reply (F0 7E 00 06 02 00 01 38 75 00 00 00 v1 v2 v3 v4 F7):
		/// v3 * 128 + v4, bytes 14 and 15.
		/// </summary>
		public static int ExtractBuildVersion (byte[] versionData)
		{
			return versionData [14] * 128 + versionData [15];
		}
	}
}
