/*
 * About box. The constructor lays out the controls, then fills the caption and the name label from
 * Program.GetAppName. The version label comes from the assembly version, which the deployment's
 * version replaces when the program is network-deployed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gelcalc
{
	/// <summary>
	/// frmAbout - the program's name, its build version and what it does
	/// </summary>
	public class frmAbout : Form
	{
		private System.ComponentModel.IContainer components;
		internal Button cmdOK;
		private System.Windows.Forms.Label lblAppName;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblDescription;

		public frmAbout() : base()
		{
			this.InitializeComponent();

			// The version is the one frmMain_Load shows in the main form's status bar.
			System.Version AssemblyVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
				AssemblyVer = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;

			this.Text = "About " + Program.GetAppName();
			this.lblAppName.Text = Program.GetAppName();
			this.lblVersion.Text = "Build " + string.Format("{0}", AssemblyVer);
		}

		#region "From Here Down Automatic Code Generation"

		protected override void Dispose(bool disposing)
		{
			// components is only set when the designer adds components, so it may be null here.
			if (disposing && components != null)
			{
				//Dispose All
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblAppName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblAppName
			// 
			this.lblAppName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAppName.Location = new System.Drawing.Point(24, 16);
			this.lblAppName.Name = "lblAppName";
			this.lblAppName.Size = new System.Drawing.Size(352, 24);
			this.lblAppName.TabIndex = 0;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(24, 44);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(352, 20);
			this.lblVersion.TabIndex = 1;
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(24, 72);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(352, 52);
			this.lblDescription.TabIndex = 2;
			this.lblDescription.Text = "Calculates the lens design for Soft and Rigid Gas Permeable (RGP) contact lenses, recommended for use by Selleno Lab.";
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdOK.Location = new System.Drawing.Point(296, 132);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(80, 27);
			this.cmdOK.TabIndex = 3;
			this.cmdOK.Text = "OK";
			// 
			// frmAbout
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdOK;
			this.ClientSize = new System.Drawing.Size(400, 172);
			this.Controls.Add(this.lblAppName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.cmdOK);
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
