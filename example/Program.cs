// The start: does Android's part for the app, and no more. The stand-ins print what the app
// shows along the way. Usage: dotnet run --project example [pedal firmware build, 60 by default]
using System;
using System.IO;
using Android.Host;
using PerformVE.Droid;

// .NET finds the personal folder at $HOME/Documents; on the phone it is the app's own folder.
string home = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "PerformVE-example");
Directory.CreateDirectory (Path.Combine (home, "Documents"));
Environment.SetEnvironmentVariable ("HOME", home);
Console.WriteLine ("personal folder: " + Environment.GetFolderPath (Environment.SpecialFolder.Personal));

var device = new AndroidDevice ();
MainActivity activity = device.Create<MainActivity> ();
device.Start (activity);

var pedal = new Pedal (args.Length > 0 ? int.Parse (args [0]) : 60);
Console.WriteLine ("host: plugging in the pedal");
device.Usb.Plug (pedal);
Console.WriteLine ("host: unplugging the pedal");
device.Usb.Unplug (pedal);

device.Stop (activity);
Console.WriteLine ("host: activity stopped");
