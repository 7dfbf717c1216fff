namespace PerformVE.Code.Global.Files
{
	/// <summary>A file copied into one of the app's folders by an import.</summary>
	public class ImportedFile
	{
		public readonly string fileName;
		public readonly string path;
		public readonly string folder;
		public readonly string extension;
		public readonly TAB tab;

		public ImportedFile (string fileName, string path, string folder, string extension, TAB tab)
		{
			this.fileName = fileName;
			this.path = path;
			this.folder = folder;
			this.extension = extension;
			this.tab = tab;
		}
	}
}
