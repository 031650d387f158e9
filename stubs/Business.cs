// A plain stand-in for the framework's business object base, which can't be had here.
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MicroFour.StrataFrame.Business
{
	[Serializable()]
	public class BusinessLayer : Component, ISerializable
	{
		public delegate void CheckRulesOnCurrentRowEventHandler(CheckRulesEventArgs e);
		public delegate void SetDefaultValuesEventHandler();

		public event CheckRulesOnCurrentRowEventHandler CheckRulesOnCurrentRow;
		public event SetDefaultValuesEventHandler SetDefaultValues;

		public BusinessLayer()
		{
		}

		protected BusinessLayer(SerializationInfo info, StreamingContext context)
		{
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		}
	}

	public class CheckRulesEventArgs : EventArgs
	{
	}
}
