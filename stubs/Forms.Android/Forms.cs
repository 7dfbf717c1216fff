// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init, FormsAppCompatActivity and the platform
// services of Xamarin.Forms. No Android view is drawn: the pages that the app shows, its alerts
// (answered with their cancel button) and the URIs it opens are printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Forms
	{
		static readonly object alerts = new object ();

		public static global::Android.Content.Context Context { get; private set; }

		public static void Init (global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
		{
			Context = activity;
			Device.PlatformServices = new Platform.Android.PlatformServices (Device.Android);
			DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResourcesProvider> ();
			MessagingCenter.Unsubscribe<Page, AlertArguments> (alerts, Page.AlertSignalName);
			MessagingCenter.Subscribe<Page, AlertArguments> (alerts, Page.AlertSignalName, (page, alert) => {
				Console.WriteLine ("alert: {0}: {1} [{2}]", alert.Title, alert.Message, alert.Cancel);
				alert.SetResult (false);
			});
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		public int TabLayoutResource { get; set; }
		public int ToolbarResource { get; set; }

		protected void LoadApplication (Application application)
		{
			application.ModalPushed += (sender, e) => Show ("page", e.Modal);
			application.ModalPopped += (sender, e) => Console.WriteLine ("page closed: " + e.Modal.GetType ().Name);
			Show ("app", application.MainPage);
			foreach (Page modal in application.MainPage.Navigation.ModalStack)
				Show ("page", modal);
		}

		static void Show (string what, Page page)
		{
			Enable (page);
			string tabs = page is TabbedPage tabbed ? " with tabs " + string.Join (", ", tabbed.Children.Select (child => child.Title)) : "";
			string images = string.Join (", ", Images (page));
			Console.WriteLine ("{0}: {1}{2}{3}", what, page.GetType ().Name, tabs, images == "" ? "" : " showing " + images);
		}

		// The image files of a page's own views.
		static IEnumerable<string> Images (Element element)
		{
			foreach (Element child in ((IElementController) element).LogicalChildren.Where (child => !(child is Page))) {
				if (child is Image image && image.Source is FileImageSource file)
					yield return file.File;
				foreach (string inner in Images (child))
					yield return inner;
			}
		}

		// A page that a renderer shows is platform enabled: its alerts reach the platform.
		static void Enable (Page page)
		{
			page.IsPlatformEnabled = true;
			foreach (Page child in ((IElementController) page).LogicalChildren.OfType<Page> ())
				Enable (child);
		}
	}

	public class SystemResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	public class PlatformServices : IPlatformServices
	{
		public PlatformServices (string runtimePlatform)
		{
			RuntimePlatform = runtimePlatform;
		}

		public string RuntimePlatform { get; }

		public bool IsInvokeRequired => false;

		public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

		// There is one thread: what is meant for the main thread runs at once.
		public void BeginInvokeOnMainThread (Action action) => action ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public void OpenUriAction (Uri uri) => Console.WriteLine ("open URI: " + uri);

		public void QuitApplication ()
		{
		}

		// No view is measured, drawn or animated, and nothing is downloaded or stored through these.
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException ();

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException ();

		public Color GetNamedColor (string name) => throw new NotSupportedException ();

		public Ticker CreateTicker () => throw new NotSupportedException ();

		public void StartTimer (TimeSpan interval, Func<bool> callback) => throw new NotSupportedException ();

		public string GetHash (string input) => throw new NotSupportedException ();

		public string GetMD5Hash (string input) => throw new NotSupportedException ();

		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException ();

		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ();
	}
}
