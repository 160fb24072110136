using System;

namespace SkyEditorBase
{
	/// <summary>
	/// The program's application object, read back through My.Application, and its start.
	/// </summary>
	public class Application : System.Windows.Application
	{
		[STAThread()]
		public static void Main()
		{
			new Application().Run(My.MyWpfExtension.Windows.MainWindow);
		}
	}
}
