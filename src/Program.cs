/*
 * Starts the Windows Forms application through StrataFrame. Main enables visual styles and
 * attaches static handlers to the framework's application events before calling RunApplication.
 * The handlers register the required SQL Server connection, add Form1 to the application's forms
 * and set message localization.
 */
using System;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.UI.Forms;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Utilities;
using MicroFour.StrataFrame.UI;

namespace BoInhertianceSample
{
	static class Program
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			//---------------------------------------------------------
			//StrataFrame Event Hooks
			StrataFrameApplication.ShowGateway += ShowGateway;
			StrataFrameApplication.InitializingApplication += InitApplication;
			StrataFrameApplication.SetDataSources += SetDataSources;			
			StrataFrameApplication.UnhandledExceptionFound += UnhandledExceptionFound;			
			// The handler attached here has an empty body.
			StrataFrameApplication.ShowLoginAndInitializeForm += new MicroFour.StrataFrame.Application.StrataFrameApplication.ShowLoginAndInitializeFormEventHandler(ShowLoginAndInitMainForm);
			//---------------------------------------------------------

			//---------------------------------------------------------
			// Run the Application
			//---------------------------------------------------------
            StrataFrameApplication.RunApplication();
		}

		private static void SetDataSources ()
		{
			//---------------------------------------------------------
			//Set the Connections needed by the application
			//---------------------------------------------------------
			ConnectionManager.ApplicationKey = "BoInhertianceSample";
			ConnectionManager.ApplicationDefaultTitle = "BoInhertianceSample Connection";
			ConnectionManager.ApplicationDefaultDescription = "This application connection is used by BoInhertianceSample";

			// Registers one required SQL Server data source for MyDatabase before SetConnections
			// is called.
			ConnectionManager.AddRequiredDataSourceItem("", "SQL Connection", DataSourceTypeOptions.SqlServer, "MyDatabase", "This connection is used by BoInhertianceSample.");
			ConnectionManager.SetConnections();		
		}
    
		private static void ShowGateway(ShowGatewayEventArgs e)
		{
			// Keeps the gateway from showing again after the main form closes.
			e.ShowGatewayAfterMainFormClose = false;
		}

		private static void ShowLoginAndInitMainForm(ShowLoginAndInitFormEventArgs e)
		{
		}

		private static void InitApplication(MicroFour.StrataFrame.Application.InitializingApplicationEventArgs e)
		{			
			// Form1 is added as a type, not as a created instance.
			e.Forms.Add(typeof(Form1));		
			
			MicroFour.StrataFrame.UI.Localization.MessageKeyType = MicroFour.StrataFrame.Messaging.MessageKeyDataType.CaptionAndMessage;
			MicroFour.StrataFrame.UI.Localization.MessageLocaleID = MicroFour.StrataFrame.UI.Localization.GetActiveLanguage("BoInhertianceSample","", false);
		}

		/// <summary>
		/// Empty, so exceptions passed to this handler are neither logged nor shown here.
		/// </summary>
		private static void UnhandledExceptionFound(UnhandledExceptionFoundEventArgs e)
		{
			
		}
	}


}
