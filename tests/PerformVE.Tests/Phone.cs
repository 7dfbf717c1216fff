/*
 * Gives each test a fresh phone: a unique temporary HOME so the personal folder and settings file
 * start empty, with cleared MessagingCenter subscribers and Flurry log, and console output
 * captured in Output. Launch and Relaunch start MainActivity on the same Device and folder, so
 * saved settings survive a relaunch. The page helpers work only after MainActivity has started.
 * Dispose puts the console back and deletes the folder. Tests run one at a time because HOME, the
 * console, MessagingCenter and the Flurry log are shared across the process.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Host;
using Flurry.Analytics;
using PerformVE;
using PerformVE.Droid;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace PerformVE.Tests
{
	/// <summary>
	/// A phone as a new process has it: its own personal folder, USB bus and app messages. What
	/// the stand-ins print is kept in Output.
	/// </summary>
	public sealed class Phone : IDisposable
	{
		public readonly AndroidDevice Device = new AndroidDevice ();
		public readonly string Personal;
		/// <summary>
		/// "N" formats the Guid as 32 hex digits without hyphens, so each phone has its own folder.
		/// </summary>
		readonly string home = Path.Combine (Path.GetTempPath (), "performve-tests", Guid.NewGuid ().ToString ("N"));
		readonly StringWriter output = new StringWriter ();
		readonly TextWriter console = Console.Out;

		public Phone ()
		{
			// .NET finds the personal folder at $HOME/Documents.
			Personal = Path.Combine (home, "Documents");
			Directory.CreateDirectory (Personal);
			Environment.SetEnvironmentVariable ("HOME", home);
			// Subscriptions and the event log are static, so they are reset for every phone.
			ClearMessages ();
			FlurryAgent.Log.Clear ();
			// Toasts and alerts printed by the host appear in Output as "toast: ..." and "alert:
			// ...".
			Console.SetOut (output);
		}

		public string Output => output.ToString ();

		public MainActivity Activity { get; private set; }

		public MainActivity Launch ()
		{
			Activity = Device.Create<MainActivity> ();
			Device.Start (Activity);
			return Activity;
		}

		/// <summary>The app's process ends and it is launched again on the same phone.</summary>
		public MainActivity Relaunch ()
		{
			// The same Device and folder are reused, so the settings file keeps its values, such
			// as the launch count.
			Device.Stop (Activity);
			ClearMessages ();
			return Launch ();
		}

		public static void ClearMessages ()
		{
			// ClearSubscribers is a non-public static method reached by reflection; if it cannot
			// be found, GetMethod returns null and Invoke throws.
			typeof (MessagingCenter).GetMethod ("ClearSubscribers", BindingFlags.NonPublic | BindingFlags.Static).Invoke (null, null);
		}

		public TabPage Tabs => (TabPage) Application.Current.MainPage;

		public ListPage PresetPage => (ListPage) ((NavigationPage) Tabs.Children [0]).RootPage;

		/// <summary>
		/// Null when no modal page is shown.
		/// </summary>
		public Page TopPage => Tabs.Navigation.ModalStack.LastOrDefault ();

		/// <summary>
		/// Reads key=value lines, so "kLaunchCount=2" gives "2"; a missing key gives null, and the
		/// file must already exist.
		/// </summary>
		public string Setting (string key) => File.ReadAllLines (Path.Combine (Personal, "PerformVE.settings")).Select (line => line.Split ('=')).Where (p => p [0] == key).Select (p => p [1]).SingleOrDefault ();

		public int Logged (string entry) => FlurryAgent.Log.Count (e => e == entry);

		public static void Press (Page page, string toolbarItem) => ((IMenuItemController) page.ToolbarItems.Single (t => t.Text == toolbarItem)).Activate ();

		public static string[] Rows (ListPage page) => Table (page).Root.Single ().Cast<TextCell> ().Select (cell => cell.Text).ToArray ();

		public static void Tap (ListPage page, string row) => Tap (Table (page), Table (page).Root.Single ().Cast<TextCell> ().Single (cell => cell.Text == row));

		/// <summary>
		/// Selects through the table's model, as a user's tap would.
		/// </summary>
		public static void Tap (TableView table, Cell cell) => ((ITableViewController) table).Model.RowSelected (cell);

		/// <summary>
		/// The page content must be a StackLayout holding exactly one Label.
		/// </summary>
		public static string ConnectionText (ListPage page) => ((StackLayout) page.Content).Children.OfType<Label> ().Single ().Text;

		static TableView Table (ListPage page) => ((StackLayout) page.Content).Children.OfType<TableView> ().Single ();

		public void Dispose ()
		{
			Console.SetOut (console);
			// Removes the whole HOME tree, including the settings and preset files.
			Directory.Delete (home, true);
		}
	}
}
