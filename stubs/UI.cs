// A plain stand-in for the framework's localization, which can't be had here.
using System.Globalization;

namespace MicroFour.StrataFrame.Messaging
{
	public enum MessageKeyDataType
	{
		CaptionAndMessage
	}
}

namespace MicroFour.StrataFrame.UI
{
	public static class Localization
	{
		public static Messaging.MessageKeyDataType MessageKeyType { get; set; }
		public static int MessageLocaleID { get; set; }

		public static int GetActiveLanguage(string applicationKey, string userName, bool useUserLanguage)
		{
			return CultureInfo.CurrentUICulture.LCID;
		}
	}
}
