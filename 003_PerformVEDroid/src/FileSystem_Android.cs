using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using PerformVE.Code.Global.Files;
using PerformVE.Droid;

[assembly: Xamarin.Forms.Dependency (typeof (FileSystem_Android))]
namespace PerformVE.Droid
{
	/// <summary>
	/// The settings, as key=value lines in a file of the personal folder, read by initilize and
	/// written on each set so that they last from launch to launch; and the import of a file
	/// through the document picker, which MainActivity.OnActivityResult completes.
	/// </summary>
	public class FileSystem_Android : FileSystem
	{
		Dictionary<string, string> settings = new Dictionary<string, string> ();

		static string settingsPath {
			get { return Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "PerformVE.settings"); }
		}

		public void initilize ()
		{
			settings.Clear ();
			if (!File.Exists (settingsPath))
				return;
			foreach (string line in File.ReadAllLines (settingsPath)) {
				int separator = line.IndexOf ('=');
				if (separator > 0)
					settings [line.Substring (0, separator)] = line.Substring (separator + 1);
			}
		}

		public int getIntForKey (string key)
		{
			return settings.TryGetValue (key, out string value) ? int.Parse (value) : 0;
		}

		public void setIntForKey (string key, int value)
		{
			setValue (key, value.ToString ());
		}

		public bool getBoolForKey (string key)
		{
			return settings.TryGetValue (key, out string value) && bool.Parse (value);
		}

		public void setBoolForKey (string key, bool value)
		{
			setValue (key, value.ToString ());
		}

		void setValue (string key, string value)
		{
			settings [key] = value;
			File.WriteAllLines (settingsPath, settings.Select (setting => setting.Key + "=" + setting.Value));
		}

		public void importFile (string folder, Action<ImportedFile> success, Action<string> error)
		{
			var activity = (MainActivity) Xamarin.Forms.Forms.Context;
			activity.importPath = folder;
			activity.importSuccess = success;
			activity.importError = error;
			var intent = new Intent (Intent.ActionGetContent);
			intent.SetType ("*/*");
			activity.StartActivityForResult (intent, 100);
		}
	}
}
