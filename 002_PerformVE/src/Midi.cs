namespace PerformVE
{
	/// <summary>
	/// The pedal's MIDI connection, given by the platform through DependencyService. It publishes
	/// "Connection" (bool), "PresetData" (byte[]), "DeviceBuildNumber" (int) and "Response"
	/// (Constants.NotificationMessages) through MessagingCenter.
	/// </summary>
	public interface Midi
	{
		void startMidi ();
		void sendMessage (byte[] message);
		void sendPreset (string path);
	}
}
