using System;
using PerformVE.Code.Global.Files;

namespace PerformVE
{
	/// <summary>Stored settings and file import, given by the platform through DependencyService.</summary>
	public interface FileSystem
	{
		void initilize ();
		int getIntForKey (string key);
		void setIntForKey (string key, int value);
		bool getBoolForKey (string key);
		void setBoolForKey (string key, bool value);
		void importFile (string folder, Action<ImportedFile> success, Action<string> error);
	}
}
