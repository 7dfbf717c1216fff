/*
 * Hosts the Xamarin.Forms app on Android as a single-instance, portrait-only activity that also
 * answers USB accessory attachment. Startup initializes image caching, Flurry analytics and
 * OneSignal push before loading the shared App, and Flurry sessions follow OnStart and OnStop. A
 * picker result with request code 100 is imported in OnActivityResult: the display name is
 * resolved, only .syx files are accepted, the content is copied under importPath, and the result
 * goes to the importSuccess or importError callback, which must be set beforehand.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using FFImageLoading.Forms.Droid;
using PerformVE.Code;
using PerformVE.Code.Global.Files;
using Com.OneSignal;
using Flurry.Analytics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Com.OneSignal.Abstractions;

namespace PerformVE.Droid {
    [Activity(Label = "Perform-VE App", Icon = "@drawable/icon", Theme = "@style/MyTheme", MainLauncher = true, ConfigurationChanges =
 Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait, LaunchMode =
 Android.Content.PM.LaunchMode.SingleInstance, Enabled = true, Exported = true), IntentFilter(new[] {
Android.Hardware.Usb.UsbManager.ActionUsbAccessoryAttached }),
 MetaData("android.hardware.usb.action.USB_ACCESSORY_ATTACHED", Resource = "@xml/usb_device_filter"),
 UsesLibrary("android.hardware.usb.host", Required = true)]
    public class MainActivity: FormsAppCompatActivity {
        
		// Target folder for imports; OnActivityResult appends "/" plus the file name, so after an
		// import it holds the full file path.
		public string importPath;
		public Action<ImportedFile> importSuccess;
		public Action<string> importError;

		protected override void OnCreate(Bundle bundle) {
            // Assigned before base.OnCreate so the Forms activity uses these layouts for tabs and
            // toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(bundle);
			//Initialize caching
			CachedImageRenderer.Init();
			FlurryAgent.Init(this, "YOUR_FLURRY_API_KEY");
			OneSignal.Current.StartInit("YOUR_ONESIGNAL_APP_ID").EndInit();
			// Forms must be initialized before LoadApplication creates the shared App.
			Forms.Init(this, bundle);
			LoadApplication(new App());

            //Prevents the MainActivity from restarting if the MainActivity isn't the root activity
            if (IsTaskRoot == false) {
                // Only a non-root instance started from the launcher with ACTION_MAIN is closed,
                // so the existing task is shown instead; other intents, such as USB attachment,
                // keep this instance.
                Intent intent = Intent;
                String intentAction = intent.Action;
                if (
                    intent.HasCategory(Intent.CategoryLauncher) &&
                    (intentAction != null) &&
                    intentAction.Equals(Intent.ActionMain, StringComparison.OrdinalIgnoreCase)
                ) {
                    System.Console.WriteLine("\nIn APP.Droid.MainActivity.OnCreate() - Finishing Activity and returning since a second MainActivity has been created.\n");
                    Finish();
                    return;
                }
            }
		
		}

		protected override void OnStart() {
			base.OnStart();
            FlurryAgent.OnStartSession(this);
        }

		protected override void OnStop() {
            base.OnStop();
            FlurryAgent.OnEndSession(this);
        }

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) {
			base.OnActivityResult(requestCode, resultCode, data);
			// Cancellation of any request only logs and returns before the request code is
			// checked.
			if (resultCode == Result.Canceled) {
				System.Console.WriteLine("Import Cancelled");
				return;
			}
			if (requestCode == 100) {
				System.Console.WriteLine("Request code was IMPORT_CODE");
				if (resultCode == Result.Ok) {
					if (data != null && data.Data != null) {
						//Get the file name
						Android.Net.Uri uri = data.Data;
						string filename = getFileNameFrom(uri);
						string extension = getFileExtension(filename);
						// Example: importPath "/data/x" and picked "a.syx" give "/data/x/a.syx";
						// the folder later recovered is "/data/x/" with its trailing slash.
						importPath = importPath + "/" + filename;
						// Lower-casing makes the check case-insensitive, so "A.SYX" is accepted.
						string lcExtension = extension.ToLower();
						System.Console.WriteLine(" getFileNameFrom = " + filename);
						TAB tabValue = TAB.TAB_PATCH_BROWSER;
						if(lcExtension == "syx") {
							tabValue = TAB.TAB_PATCH_BROWSER;
						} else {
							importError("Incompatible file type. Must be a preset .syx file");
							return;
						}
						// Raw bytes are copied through the base streams; the reader and writer
						// only own and dispose them. File.Create overwrites an existing file of
						// the same name.
						using (System.IO.StreamReader reader = new System.IO.StreamReader(ContentResolver.OpenInputStream(uri))) {
							using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.File.Create(importPath))) {
								reader.BaseStream.CopyTo(writer.BaseStream);
							}
						}
						// The folder is recovered by removing the filename from the end of the full path.
						ImportedFile importedFile = new ImportedFile(filename, importPath, importPath.Remove(importPath.Length - filename.Length), extension, tabValue);
						importSuccess(importedFile);
					} else {
						importError("Failed to access selected file");
					}
				}
			}
        }

		// Asks the content provider for the display name; when it returns no row or an empty name,
		// the URI path is used instead. Both are reduced to the last path segment.
		string getFileNameFrom(Android.Net.Uri uri) {
			String result = null;

			String[] projection = { Android.Provider.MediaStore.MediaColumns.DisplayName };
			using (Android.Database.ICursor cursor = ContentResolver.Query(uri,projection, null, null, null)) {
				if (cursor != null) {
					try {
                        if (cursor.MoveToFirst()) {
							result = cursor.GetString(0);
	                        System.Console.WriteLine("getpath cursor result = " + result);
						}
					}
                    finally {
						cursor.Close();
					}
				}
			}
			if(result == null || result == "") {
				return extractFileNameFrom(uri.Path);
			}
			return extractFileNameFrom(result);
		}

		/// <summary>
		/// When input has GoogleDrive as the provider it takes forever to retrieve the path to the returned file. This method extracts just the filename from the uri.Path string 
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		string extractFileNameFrom(String path) {
			// Java.IO.File.Name takes the text after the last separator without touching the file
			// system, e.g. "/a/b/c.syx" gives "c.syx".
			Java.IO.File f = new Java.IO.File(path);

			return f.Name;
		}

		// Returns the text after the last dot: "a.syx" gives "syx". With no dot, LastIndexOf is
		// -1, so the whole name comes back ("readme" stays "readme"). A null name throws and
		// yields "".
		string getFileExtension(string fileName) {
			try {
				return fileName.Substring(fileName.LastIndexOf(".") + 1);
			}
			catch (Exception) {
				return "";
			}
		}
	}
}
