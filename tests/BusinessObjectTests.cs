/*
 * Checks that a container-built MyInheritedBO is disposed with its container and that a
 * BinaryFormatter copy keeps handlers on both BusinessLayer events.
 */
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using MicroFour.StrataFrame.Business;
using Xunit;

namespace BoInhertianceSample.Tests
{
	public class BusinessObjectTests
	{
		[Fact]
		public void InheritedBOIsDisposedWithItsContainerAndSurvivesARoundTrip()
		{
			Container container = new Container();
			MyInheritedBO bo = new MyInheritedBO(container);
			bool disposed = false;
			bo.Disposed += (sender, e) => disposed = true;
			// Sets the flag only if the constructor added the object to the container.
			container.Dispose();
			Assert.True(disposed);

			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			formatter.Serialize(stream, new MyInheritedBO());
			stream.Position = 0;
			MyInheritedBO copy = Assert.IsType<MyInheritedBO>(formatter.Deserialize(stream));
			foreach (string handler in new string[] { "CheckRulesOnCurrentRow", "SetDefaultValues" })
			{
				// A field-like event's private field is null when no handler is subscribed.
				Assert.NotNull(typeof(BusinessLayer).GetField(handler, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(copy));
			}
		}
	}
}
