/*
 * Defines a common base business object over StrataFrame's BusinessLayer for other business
 * objects to inherit from.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MicroFour.StrataFrame.Business;

namespace BoInhertianceSample
{
	public class MyBaseBO : MicroFour.StrataFrame.Business.BusinessLayer  
	{
		public MyBaseBO()
		{
		}

		public MyBaseBO(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///	
			container.Add(this);
		}

		/// <summary>
		/// Derived serializable objects chain here so deserialization reaches the base layer.
		/// </summary>
		protected MyBaseBO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
