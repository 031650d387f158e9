// A plain stand-in for the framework's application object, which can't be had here.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.Application
{
	public static class StrataFrameApplication
	{
		public delegate void InitializingApplicationEventHandler(InitializingApplicationEventArgs e);
		public delegate void SetDataSourcesEventHandler();
		public delegate void ShowGatewayEventHandler(ShowGatewayEventArgs e);
		public delegate void ShowLoginAndInitializeFormEventHandler(ShowLoginAndInitFormEventArgs e);
		public delegate void UnhandledExceptionFoundEventHandler(UnhandledExceptionFoundEventArgs e);

		public static event InitializingApplicationEventHandler InitializingApplication;
		public static event SetDataSourcesEventHandler SetDataSources;
		public static event ShowGatewayEventHandler ShowGateway;
		public static event ShowLoginAndInitializeFormEventHandler ShowLoginAndInitializeForm;
		public static event UnhandledExceptionFoundEventHandler UnhandledExceptionFound;

		public static void RunApplication()
		{
			System.Windows.Forms.Application.ThreadException += (sender, e) => UnhandledExceptionFound?.Invoke(new UnhandledExceptionFoundEventArgs());
			InitializingApplicationEventArgs init = new InitializingApplicationEventArgs();
			InitializingApplication?.Invoke(init);
			SetDataSources?.Invoke();
			ShowLoginAndInitializeForm?.Invoke(new ShowLoginAndInitFormEventArgs());
			ShowGatewayEventArgs gateway;
			do
			{
				gateway = new ShowGatewayEventArgs();
				ShowGateway?.Invoke(gateway);
				System.Windows.Forms.Application.Run((Form)Activator.CreateInstance(init.Forms[0]));
			}
			while (gateway.ShowGatewayAfterMainFormClose);
		}
	}

	public class InitializingApplicationEventArgs : EventArgs
	{
		public List<Type> Forms { get; } = new List<Type>();
	}

	public class ShowGatewayEventArgs : EventArgs
	{
		public bool ShowGatewayAfterMainFormClose { get; set; } = true;
	}

	public class ShowLoginAndInitFormEventArgs : EventArgs
	{
	}

	public class UnhandledExceptionFoundEventArgs : EventArgs
	{
	}
}
