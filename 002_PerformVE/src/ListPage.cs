/*
 * Lists the .syx presets kept in a folder named after the page title and lets the user capture,
 * send and import presets. The constructor subscribes to the "PresetData" and "Response" messages
 * from Midi, and each handler moves to the main thread before acting. OnCapture and sendPreset set
 * flags, and the handlers act only while their flag is set, so data and answers this page did not
 * ask for are dropped. After saving a capture, savePreset hands this tab to the reload callback
 * and calls the reset callback. Connection state arrives from outside through setConnection.
 */
using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace PerformVE
{
	/// <summary>
	/// The presets of one tab: the .syx files of its folder, named after the title. Captures the
	/// pedal's current preset into the folder, sends a tapped preset to the pedal and imports files.
	/// </summary>
	public class ListPage : ContentPage
	{
		TAB tab;
		string folder;
		Action<TAB> reloadDataCallback;
		Action resetCaptureCallback;
		bool isConnected;
		/// <summary>
		/// Set by OnCapture and cleared only by resetCapture; savePreset does not clear it, so
		/// capture stays armed until the reset callback calls resetCapture.
		/// </summary>
		bool isCapturing;
		// Set while a sent preset waits for the pedal's response, which only this page then shows.
		bool isSending;
		Label connectionLabel = new Label { HorizontalOptions = LayoutOptions.Center };
		TableSection presets = new TableSection ();

		public ListPage (TAB tab, string title, Action<TAB> reloadDataCallback, Action resetCaptureCallback)
		{
			this.tab = tab;
			this.reloadDataCallback = reloadDataCallback;
			this.resetCaptureCallback = resetCaptureCallback;
			Title = title;
			// Directory.CreateDirectory does nothing when the folder already exists, so building
			// the page twice with one title is harmless.
			folder = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), title);
			Directory.CreateDirectory (folder);

			ToolbarItems.Add (new ToolbarItem ("Capture", null, OnCapture));
			ToolbarItems.Add (new ToolbarItem ("Import", null, OnImport));
			Content = new StackLayout {
				Children = { connectionLabel, new TableView { Intent = TableIntent.Menu, Root = new TableRoot { presets } } }
			};
			// The page starts disconnected, so capture and send are refused until the owner calls
			// setConnection (true).
			setConnection (false);
			reloadData ();

			// Every ListPage subscribes, and these messages may come from a thread other than the
			// UI's. Controls and the list must change on the main thread.
			MessagingCenter.Subscribe<Midi, byte[]> (this, "PresetData", (sender, presetData) => {
				Device.BeginInvokeOnMainThread (() => savePreset (presetData));
			});
			MessagingCenter.Subscribe<Midi, Constants.NotificationMessages> (this, "Response", (sender, notification) => {
				Device.BeginInvokeOnMainThread (() => showResponse (notification));
			});
		}

		public void setConnection (bool connected)
		{
			isConnected = connected;
			connectionLabel.Text = connected ? "Perform-VE connected" : "Perform-VE not connected";
		}

		public void reloadData ()
		{
			presets.Clear ();
			// Only .syx files are listed, with the extension matched case-insensitively. They are
			// sorted by path character by character, so "Vocal 10" comes before "Vocal 2".
			foreach (string path in Directory.GetFiles (folder).Where (path => string.Equals (Path.GetExtension (path), ".syx", StringComparison.OrdinalIgnoreCase)).OrderBy (path => path)) {
				var cell = new TextCell { Text = Path.GetFileNameWithoutExtension (path) };
				// Each cell captures the path of its own iteration, so tapping it sends that file.
				cell.Tapped += (sender, e) => sendPreset (path);
				presets.Add (cell);
			}
		}

		public void resetCapture ()
		{
			isCapturing = false;
		}

		void OnCapture ()
		{
			if (!isConnected) {
				showNotConnected ();
				return;
			}
			isCapturing = true;
			DependencyService.Get<Midi> ().sendMessage (Constants.PresetCaptureMessage);
		}

		void OnImport ()
		{
			// A successful import rebuilds the list and ignores the ImportedFile; an error message
			// is shown as an alert.
			DependencyService.Get<FileSystem> ().importFile (folder, importedFile => reloadData (), message => DisplayAlert ("Import", message, "OK"));
		}

		void sendPreset (string path)
		{
			if (!isConnected) {
				showNotConnected ();
				return;
			}
			isSending = true;
			DependencyService.Get<Midi> ().sendPreset (path);
		}

		void savePreset (byte[] presetData)
		{
			// Preset data that arrives while this page is not capturing is ignored, so only the
			// page that asked for it saves it.
			if (!isCapturing)
				return;
			// The first free number is used: with "T 1.syx" and "T 3.syx" present the capture
			// becomes "T 2.syx", and with none present it becomes "T 1.syx".
			int number = 1;
			while (File.Exists (Path.Combine (folder, Title + " " + number + ".syx")))
				number++;
			File.WriteAllBytes (Path.Combine (folder, Title + " " + number + ".syx"), presetData);
			reloadDataCallback (tab);
			resetCaptureCallback ();
		}

		void showResponse (Constants.NotificationMessages notification)
		{
			// Answers that do not follow a send from this page are dropped. The first answer
			// clears the flag, so a later answer is also dropped.
			if (!isSending)
				return;
			isSending = false;
			DisplayAlert ("Send Preset", describe (notification), "OK");
		}

		void showNotConnected ()
		{
			DisplayAlert ("Perform-VE", "Connect your Perform-VE to capture or send a preset.", "OK");
		}

		/// <summary>
		/// Invalid and any other value fall to the default text.
		/// </summary>
		static string describe (Constants.NotificationMessages notification)
		{
			switch (notification) {
			case Constants.NotificationMessages.Success:
				return "The preset was sent to the Perform-VE.";
			case Constants.NotificationMessages.NotReceived:
				return "The Perform-VE did not receive the preset.";
			case Constants.NotificationMessages.MemoryFull:
				return "The Perform-VE's memory is full.";
			case Constants.NotificationMessages.IncompatibleVersion:
				return "The preset does not suit the Perform-VE's firmware.";
			case Constants.NotificationMessages.checksumFailed:
				return "The preset's checksum failed.";
			case Constants.NotificationMessages.outOfSyncError:
				return "The Perform-VE is out of sync. Try again.";
			case Constants.NotificationMessages.BadFileRetrieved:
				return "The preset file could not be read.";
			default:
				return "The Perform-VE gave an unknown answer.";
			}
		}
	}
}
