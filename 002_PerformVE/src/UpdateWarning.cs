using System;
using Xamarin.Forms;

namespace PerformVE
{
	/// <summary>A modal page with one image; a tap on the image opens url, when there is one.</summary>
	public class UpdateWarning : ContentPage
	{
		public UpdateWarning (string image, string url)
		{
			var imageView = new Image { Source = image, Aspect = Aspect.AspectFit, VerticalOptions = LayoutOptions.FillAndExpand };
			if (!string.IsNullOrEmpty (url)) {
				var tap = new TapGestureRecognizer ();
				tap.Tapped += (sender, e) => Device.OpenUri (new Uri (url));
				imageView.GestureRecognizers.Add (tap);
			}
			var closeButton = new Button { Text = "Close" };
			closeButton.Clicked += (sender, e) => Navigation.PopModalAsync ();

			BackgroundColor = Color.White;
			Content = new StackLayout { Children = { imageView, closeButton } };
		}
	}
}
