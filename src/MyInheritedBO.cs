using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MicroFour.StrataFrame.Business;

namespace BoInhertianceSample
{
	[Serializable()]
	public class MyInheritedBO : MyBaseBO  
	{
		private System.ComponentModel.IContainer components = null;
		public MyInheritedBO()
		{			
			///
			///  Required for Windows.Forms Class Composition Designer support
			///
			InitializeComponent();
		}

		public MyInheritedBO(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// The container is added before InitializeComponent, so a throw there still leaves the
			// object owned by the container.
			InitializeComponent();

		}

		protected MyInheritedBO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Deserialization skips the public constructors, so the rule and default value
			// handlers must be wired again here.
			InitializeComponent();
		}

		private void MyInheritedBO_CheckRulesOnCurrentRow(MicroFour.StrataFrame.Business.CheckRulesEventArgs e)
		{
		}
	
		private void MyInheritedBO_SetDefaultValues() 
		{
		}
		protected override void Dispose(bool disposing)
		{
			// Only the explicit dispose path releases components; the finalizer path leaves
			// managed objects alone.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CheckRulesOnCurrentRow += new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(this.MyInheritedBO_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(this.MyInheritedBO_SetDefaultValues);
		}
		#endregion
	}
		
}
