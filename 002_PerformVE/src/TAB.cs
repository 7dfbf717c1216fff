/*
 * Tab a ListPage belongs to, passed back through its reload callback.
 */
namespace PerformVE
{
	public enum TAB
	{
		Combo,
		Preset,
		Sample,
		TAB_PATCH_BROWSER
	}
}
