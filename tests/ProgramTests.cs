/*
 * Runs the entry point on a background STA thread, makes the first form's paint throw, checks that
 * the form survives and closes it, then checks static settings.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Messaging;
using MicroFour.StrataFrame.UI;
using Xunit;

namespace BoInhertianceSample.Tests
{
	public class ProgramTests
	{
		[Fact]
		public void MainShowsForm1AndEndsWhenItCloses()
		{
			Form mainForm = null;
			bool thrown = false, survived = false;
			Application.Idle += (sender, e) =>
			{
				if (mainForm == null && Application.OpenForms.Count > 0)
				{
					mainForm = Application.OpenForms[0];
					mainForm.Paint += (s, p) =>
					{
						thrown = true;
						throw new InvalidOperationException();
					};
					// Invalidate queues a paint, so the throwing handler runs on a later message
					// and the next idle pass checks the form.
					mainForm.Invalidate();
				}
				else if (thrown)
				{
					survived = !mainForm.IsDisposed;
					mainForm.Close();
				}
			};
			Thread thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();

			// The thread ends only if the run loop stops after this close.
			Assert.True(thread.Join(TimeSpan.FromSeconds(30)));
			Assert.IsType<Form1>(mainForm);
			Assert.True(survived);
			Assert.Contains("MyDatabase", ConnectionManager.ConnectionStrings[""]);
			Assert.Equal(MessageKeyDataType.CaptionAndMessage, Localization.MessageKeyType);
		}
	}
}
