/*
 * Small converter form. When Calculate is clicked, the dioptre reading typed into txtDiop is
 * turned into a radius by Program.DiopterToRadius and shown in the read-only txtMm. After the
 * designer layout, the constructor caps the entry length and sets each control's Tag prompt. It
 * also wires the key filter, the Enter-to-Tab handler and the status-bar prompt handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gelcalc
{
	/// <summary>
	/// frmDiop2Mm - converts a K reading in dioptres to its radius in mm
	/// </summary>
	public class frmDiop2Mm : Form
	{
		private System.ComponentModel.IContainer components;
		internal Button cmdCalc;
		internal Button cmdClose;
		private System.Windows.Forms.Label lblDiop;
		private System.Windows.Forms.Label lblMm;
		private System.Windows.Forms.TextBox txtDiop;
		private System.Windows.Forms.TextBox txtMm;
		private System.Windows.Forms.StatusBar sbFooter;
		private System.Windows.Forms.StatusBarPanel sbPanel1;

		public frmDiop2Mm() : base()
		{
			this.InitializeComponent();
			this.SuspendLayout();

			this.txtDiop.MaxLength = 7;

			// Tag holds the status-bar help text that Control_Prompt shows on Enter.
			this.txtDiop.Tag = "Enter the K Reading in Dioptres";
			this.cmdCalc.Tag = "Calculate & Display the radius in mm";
			this.cmdClose.Tag = "Close this Form";

			this.txtDiop.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
			this.txtDiop.Enter += new EventHandler(Control_Prompt);
			// Enter sends a Tab, which moves focus to the Calculate button because txtMm is not a
			// tab stop.
			this.txtDiop.KeyUp += new KeyEventHandler(this.textKeyUp);

			this.cmdCalc.Enter += new EventHandler(this.Control_Prompt);
			this.cmdClose.Enter += new EventHandler(this.Control_Prompt);

			this.ResumeLayout(true);
		}

		private void Control_Prompt(Object sender, EventArgs e)
		{
			Control ctlSender = (Control)sender;
			this.sbPanel1.Text = string.Empty;
			// The panel is cleared first, so a control without a Tag leaves it blank rather than
			// showing the last prompt.
			if (ctlSender.Tag != null) this.sbPanel1.Text = ctlSender.Tag.ToString();
		}

		private void textKeyUp(object sender, KeyEventArgs e)
		{
			// Advance to next control with Enter key
			if (e.KeyCode == Keys.Enter) System.Windows.Forms.SendKeys.Send("{TAB}");
		}

		private void OnlyNumeric_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled to true drops the key, so whatever Program.NumCheck rejects never
			// reaches the box.
			e.Handled = Program.NumCheck(e.KeyChar, (TextBox)sender, true);
		}

		private void cmdCalc_Click(object sender, EventArgs e)
		{
			// An entry that is not a number counts as 0, which converts to 0.
			double diopter = 0;
			if (Program.IsNumeric(this.txtDiop.Text)) diopter = Convert.ToDouble(this.txtDiop.Text.Trim());

			this.txtMm.Text = Program.DiopterToRadius(diopter).ToString(Program.nFormat);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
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
			this.cmdCalc = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.lblDiop = new System.Windows.Forms.Label();
			this.lblMm = new System.Windows.Forms.Label();
			this.txtDiop = new System.Windows.Forms.TextBox();
			this.txtMm = new System.Windows.Forms.TextBox();
			this.sbFooter = new System.Windows.Forms.StatusBar();
			this.sbPanel1 = new System.Windows.Forms.StatusBarPanel();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDiop
			// 
			this.lblDiop.AutoSize = true;
			this.lblDiop.Location = new System.Drawing.Point(24, 24);
			this.lblDiop.Name = "lblDiop";
			this.lblDiop.Size = new System.Drawing.Size(140, 17);
			this.lblDiop.TabIndex = 0;
			this.lblDiop.Text = "K Reading (&Dioptres)";
			// 
			// txtDiop
			// 
			this.txtDiop.Location = new System.Drawing.Point(200, 21);
			this.txtDiop.Name = "txtDiop";
			this.txtDiop.Size = new System.Drawing.Size(100, 23);
			this.txtDiop.TabIndex = 1;
			this.txtDiop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMm
			// 
			this.lblMm.AutoSize = true;
			this.lblMm.Location = new System.Drawing.Point(24, 56);
			this.lblMm.Name = "lblMm";
			this.lblMm.Size = new System.Drawing.Size(84, 17);
			this.lblMm.TabIndex = 2;
			this.lblMm.Text = "Radius (mm)";
			// 
			// txtMm
			// 
			this.txtMm.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(224)), ((byte)(192)));
			this.txtMm.Location = new System.Drawing.Point(200, 53);
			this.txtMm.Name = "txtMm";
			this.txtMm.ReadOnly = true;
			this.txtMm.Size = new System.Drawing.Size(100, 23);
			this.txtMm.TabIndex = 3;
			this.txtMm.TabStop = false;
			this.txtMm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmdCalc
			// 
			this.cmdCalc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCalc.Location = new System.Drawing.Point(122, 92);
			this.cmdCalc.Name = "cmdCalc";
			this.cmdCalc.Size = new System.Drawing.Size(80, 27);
			this.cmdCalc.TabIndex = 4;
			this.cmdCalc.Text = "Calculate";
			this.cmdCalc.Click += new System.EventHandler(this.cmdCalc_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClose.Location = new System.Drawing.Point(214, 92);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(86, 27);
			this.cmdClose.TabIndex = 5;
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// sbFooter
			// 
			this.sbFooter.Font = new System.Drawing.Font("Tahoma", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbFooter.Location = new System.Drawing.Point(0, 132);
			this.sbFooter.Name = "sbFooter";
			this.sbFooter.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbPanel1});
			this.sbFooter.ShowPanels = true;
			this.sbFooter.Size = new System.Drawing.Size(324, 22);
			this.sbFooter.SizingGrip = false;
			this.sbFooter.TabIndex = 6;
			// 
			// sbPanel1
			// 
			this.sbPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbPanel1.Name = "sbPanel1";
			this.sbPanel1.Width = 324;
			// 
			// frmDiop2Mm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(324, 154);
			this.Controls.Add(this.sbFooter);
			this.Controls.Add(this.cmdCalc);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.lblDiop);
			this.Controls.Add(this.txtDiop);
			this.Controls.Add(this.lblMm);
			this.Controls.Add(this.txtMm);
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDiop2Mm";
			this.Text = "Convert Dioptres to MMs";
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
