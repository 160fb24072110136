namespace SkyEditorBase.SkyEditorWindows
{
	/// <summary>
	/// A window in its plainest form, built on first read of My.Windows.GameTypeSelector.
	/// </summary>
	public class GameTypeSelector : System.Windows.Window
	{
	}
}
