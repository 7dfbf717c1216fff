/*
 * Builds an information menu page as a single-section table whose rows each pair an icon with a
 * label, and opening a row's web address when it is tapped. The three string arrays are indexed
 * together by row position, and each row's index travels from the table builder to the tap handler
 * as text in the cell's AutomationId.
 */
using System;
using Xamarin.Forms;

using System.Linq.Expressions;

namespace PerformVE
{
	public partial class TablePage : ContentPage
	{
		public static BindableProperty MessageProperty = BindableProperty.Create<TablePage, string> (x => x.Message, null, BindingMode.OneWay);

		public string Message {
		  // Returns null when the stored value is not a string.
		  get { return GetValue (MessageProperty) as string; }
		  set { SetValue (MessageProperty, value); }
		}

		/// <summary>
		/// Entry i here matches icons[i] and webUrlStrings[i]; the loop runs to labels.Length, so
		/// the other arrays need at least as many entries.
		/// </summary>
		string[] labels = {
			"FAQ", "About Perform-VE", "About TC-Talvotra", "Follow Us On Facebook",
			"Follow Us On Twitter", "Contact Us", "Website"
		};

		string[] icons = {
			"faq.png", "about.png", "tc.png", "facebookInfo.png", "twitterInfo.png", "contact.png", "website.png"
		};

		string[] webUrlStrings = {
			"http://www.tc-talvotra.example/", "http://www.tc-talvotra.example/products/perform-ve/", "http://www.tc-talvotra.example/company-profile/about-us/", "https://www.facebook.com/garmenex/", "https://twitter.com/garmenex", "http://www.tc-talvotra.example/support/", "http://www.tc-talvotra.example/"
		};

		public TablePage (bool isPreset)
		{
			InitializeComponent ();
			this.Content = renderTable ();
		}

		TableView renderTable() { 
			TableView tableView = new TableView ();
			TableSection section = new TableSection ();
			tableView.Intent = TableIntent.Menu;
			for (var index = 0; index < labels.Length; index++) {
				var layout = new StackLayout {
					Orientation = StackOrientation.Horizontal, 
					HeightRequest = 70
				};
				layout.Children.Add (new Image { Source = icons [index], HeightRequest = 70, WidthRequest = 70, Scale = 0.8}); 
				layout.Children.Add (new Label {
					Text = labels [index],
					VerticalOptions = LayoutOptions.Center,
					TextColor = Color.Black
				});
				ViewCell viewCell = new ViewCell ();
				viewCell.View = layout;
				// Row index stored as text, e.g. the third row gets "2".
				viewCell.AutomationId = index.ToString ();
				viewCell.Tapped += OnViewCellTapped;
				section.Add (viewCell);
			}
			TableRoot root = new TableRoot ();
			tableView.Root = root;

			root.Add (section);

			return tableView;
		}

		void OnViewCellTapped (object sender, EventArgs e) {
			// Recovers that index, so "2" selects labels[2] and webUrlStrings[2].
			int cellIndex = int.Parse (((ViewCell)sender).AutomationId);
			DependencyService.Get<FlurryAnalytics> ().analytics ("Info Table", "Selected", labels [cellIndex]);
			DependencyService.Get<FlurryAnalytics> ().analyticsGeolocation ("Info Table", "Location");
			// Runs after both analytics calls.
			Device.OpenUri (new Uri (webUrlStrings [cellIndex]));
		}
	}
}
