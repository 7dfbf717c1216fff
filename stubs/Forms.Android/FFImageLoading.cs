// Stand-in for FFImageLoading's Xamarin.Forms parts, which no registry serves: nothing loads or
// caches images here.
namespace FFImageLoading.Forms
{
	public class CachedImage : Xamarin.Forms.Image
	{
	}
}

namespace FFImageLoading.Forms.Droid
{
	public static class CachedImageRenderer
	{
		// The real one registers its Android renderer; no view is drawn here.
		public static void Init ()
		{
		}
	}
}
