using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gelcalc
{
	/// <summary>
	/// frmRDLView - shows an RDL report, fed with a table and report parameters
	/// </summary>
	public class frmRDLView : Form
	{
		private System.ComponentModel.IContainer components;
		private RdlViewer.RdlViewer rdlViewer;

		public frmRDLView() : base()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// InitRDLViewer - hands the report found beside the program, its parameters (name=value
		/// pairs joined by &amp;) and its data to the viewer, then shows the form
		/// </summary>
		public void InitRDLViewer(string strReport, string strParameters, ref System.Data.DataTable dtData)
		{
			this.rdlViewer.SourceFile = Program.GetReportPath(strReport);
			this.rdlViewer.Parameters = strParameters;
			this.rdlViewer.SetData(dtData);
			this.rdlViewer.Rebuild();
			this.Show();
		}

		#region "From Here Down Automatic Code Generation"

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				//Dispose All
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.rdlViewer = new RdlViewer.RdlViewer();
			this.SuspendLayout();
			// 
			// rdlViewer
			// 
			this.rdlViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdlViewer.Name = "rdlViewer";
			this.rdlViewer.TabIndex = 0;
			// 
			// frmRDLView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 560);
			this.Controls.Add(this.rdlViewer);
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmRDLView";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
