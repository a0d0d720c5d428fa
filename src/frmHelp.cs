using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gelcalc
{
	/// <summary>
	/// frmHelp - shows the help text shipped beside the program in GelcalcHelp.txt
	/// </summary>
	public class frmHelp : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txtHelp;

		public frmHelp() : base()
		{
			this.InitializeComponent();
			this.Text = Program.GetAppName() + " Help";
		}

		private void frmHelp_Load(object sender, EventArgs e)
		{
			// The help file is found beside the program, as the report is. Its lines are joined
			// again so that the box breaks them whatever line ends the file has.
			this.txtHelp.Text = string.Join(Environment.NewLine, System.IO.File.ReadAllLines(Program.GetReportPath("GelcalcHelp.txt")));
			this.txtHelp.SelectionStart = 0;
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
			this.txtHelp = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtHelp
			// 
			this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
			this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHelp.TabIndex = 0;
			// 
			// frmHelp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(560, 420);
			this.Controls.Add(this.txtHelp);
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmHelp";
			this.Load += new System.EventHandler(this.frmHelp_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
