using System.Configuration;

namespace SkyEditorBase.My
{
	/// <summary>
	/// The application's settings; My.Settings reads the one shared Default instance.
	/// </summary>
	internal sealed class MySettings : ApplicationSettingsBase
	{
		private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

		public static MySettings Default
		{
			get
			{
				return defaultInstance;
			}
		}
	}
}
