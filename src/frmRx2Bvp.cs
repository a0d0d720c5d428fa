/*
 * Converts a spectacle prescription to a contact lens power. Calculate reads sphere, cylinder,
 * axis and vertex distance from four entry boxes and puts them into minus cylinder form with
 * Program.TransposeLens. It then corrects each principal meridian with Program.GetLensRx and
 * writes the results to three read-only boxes that are not tab stops. The constructor gives the
 * entry boxes their length caps and Tag prompts. It also wires the same key filter, Enter-to-Tab
 * and prompt handlers on each box in one loop, so a new entry box needs adding to that loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gelcalc
{
	/// <summary>
	/// frmRx2Bvp - converts a spectacle Rx to the contact lens's back vertex power
	/// </summary>
	public class frmRx2Bvp : Form
	{
		private System.ComponentModel.IContainer components;
		internal Button cmdCalc;
		internal Button cmdClose;
		private System.Windows.Forms.Label lblPower;
		private System.Windows.Forms.Label lblCyl;
		private System.Windows.Forms.Label lblAxis;
		private System.Windows.Forms.Label lblSpecRx;
		private System.Windows.Forms.Label lblVertexDist;
		private System.Windows.Forms.Label lblBvp;
		private System.Windows.Forms.TextBox txtRx;
		private System.Windows.Forms.TextBox txtCyl;
		private System.Windows.Forms.TextBox txtAx;
		private System.Windows.Forms.TextBox txtVertexDist;
		private System.Windows.Forms.TextBox txtBvpRx;
		private System.Windows.Forms.TextBox txtBvpCyl;
		private System.Windows.Forms.TextBox txtBvpAx;
		private System.Windows.Forms.StatusBar sbFooter;
		private System.Windows.Forms.StatusBarPanel sbPanel1;

		public frmRx2Bvp() : base()
		{
			this.InitializeComponent();
			this.SuspendLayout();

			this.txtRx.MaxLength = 7;
			this.txtCyl.MaxLength = 7;
			this.txtAx.MaxLength = 4;
			this.txtVertexDist.MaxLength = 5;

			// Tag holds the status-bar help text that Control_Prompt shows on Enter.
			this.txtRx.Tag = "Enter the Spec Rx Sphere";
			this.txtCyl.Tag = "Enter the Spec Rx Cylinder value";
			this.txtAx.Tag = "Enter the Spec Rx Axis value";
			this.txtVertexDist.Tag = "Enter the Vertex Distance";
			this.cmdCalc.Tag = "Calculate & Display the Back Vertex Power";
			this.cmdClose.Tag = "Close this Form";

			foreach (TextBox txtEntry in new TextBox[] {this.txtRx, this.txtCyl, this.txtAx, this.txtVertexDist})
			{
				txtEntry.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
				txtEntry.Enter += new EventHandler(Control_Prompt);
				txtEntry.KeyUp += new KeyEventHandler(this.textKeyUp);
			}

			this.cmdCalc.Enter += new EventHandler(this.Control_Prompt);
			this.cmdClose.Enter += new EventHandler(this.Control_Prompt);

			this.ResumeLayout(true);
		}

		private void Control_Prompt(Object sender, EventArgs e)
		{
			Control ctlSender = (Control)sender;
			this.sbPanel1.Text = string.Empty;
			if (ctlSender.Tag != null) this.sbPanel1.Text = ctlSender.Tag.ToString();
		}

		private void textKeyUp(object sender, KeyEventArgs e)
		{
			// Advance to next control with Enter key
			if (e.KeyCode == Keys.Enter) System.Windows.Forms.SendKeys.Send("{TAB}");
		}

		/// <summary>
		/// Setting Handled to true drops any key that Program.NumCheck rejects.
		/// </summary>
		private void OnlyNumeric_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = Program.NumCheck(e.KeyChar, (TextBox)sender, true);
		}

		private static double EntryValue(TextBox txtEntry)
		{
			// An entry that is not a number counts as 0.
			return Program.IsNumeric(txtEntry.Text) ? Convert.ToDouble(txtEntry.Text.Trim()) : 0;
		}

		private void cmdCalc_Click(object sender, EventArgs e)
		{
			double sphere = EntryValue(this.txtRx);
			double cyl = EntryValue(this.txtCyl);
			double axis = EntryValue(this.txtAx);
			// Vertex distance starts as 12.0 from the designer text, but a cleared box makes it 0.
			double vertexDist = EntryValue(this.txtVertexDist);

			// Minus cylinder form, then each meridian is corrected for the vertex distance by
			// Program.GetLensRx.
			Program.TransposeLens(ref sphere, ref cyl, ref axis);
			// TransposeLens has changed sphere, cyl and axis through ref, so these lines and the
			// axis shown below all use the transposed values.
			double bvpSphere = Program.GetLensRx(vertexDist, sphere);
			// The second meridian's power is sphere + cyl, corrected on its own, with the
			// corrected sphere then taken away. For sphere -5.00 and cyl -2.00 the result is
			// GetLensRx(vd, -7.00) - GetLensRx(vd, -5.00), not a correction of -2.00 alone.
			double bvpCyl = Program.GetLensRx(vertexDist, sphere + cyl) - bvpSphere;

			this.txtBvpRx.Text = bvpSphere.ToString(Program.nFormat2d);
			this.txtBvpCyl.Text = bvpCyl.ToString(Program.nFormat2d);
			this.txtBvpAx.Text = axis.ToString(Program.nFormatp0);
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
			this.lblPower = new System.Windows.Forms.Label();
			this.lblCyl = new System.Windows.Forms.Label();
			this.lblAxis = new System.Windows.Forms.Label();
			this.lblSpecRx = new System.Windows.Forms.Label();
			this.lblVertexDist = new System.Windows.Forms.Label();
			this.lblBvp = new System.Windows.Forms.Label();
			this.txtRx = new System.Windows.Forms.TextBox();
			this.txtCyl = new System.Windows.Forms.TextBox();
			this.txtAx = new System.Windows.Forms.TextBox();
			this.txtVertexDist = new System.Windows.Forms.TextBox();
			this.txtBvpRx = new System.Windows.Forms.TextBox();
			this.txtBvpCyl = new System.Windows.Forms.TextBox();
			this.txtBvpAx = new System.Windows.Forms.TextBox();
			this.sbFooter = new System.Windows.Forms.StatusBar();
			this.sbPanel1 = new System.Windows.Forms.StatusBarPanel();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPower
			// 
			this.lblPower.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPower.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblPower.Location = new System.Drawing.Point(200, 14);
			this.lblPower.Name = "lblPower";
			this.lblPower.Size = new System.Drawing.Size(100, 22);
			this.lblPower.TabIndex = 0;
			this.lblPower.Text = "Power";
			this.lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCyl
			// 
			this.lblCyl.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblCyl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCyl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblCyl.Location = new System.Drawing.Point(320, 14);
			this.lblCyl.Name = "lblCyl";
			this.lblCyl.Size = new System.Drawing.Size(100, 22);
			this.lblCyl.TabIndex = 1;
			this.lblCyl.Text = "Cylinder";
			this.lblCyl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAxis
			// 
			this.lblAxis.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblAxis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAxis.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblAxis.Location = new System.Drawing.Point(440, 14);
			this.lblAxis.Name = "lblAxis";
			this.lblAxis.Size = new System.Drawing.Size(100, 22);
			this.lblAxis.TabIndex = 2;
			this.lblAxis.Text = "Axis";
			this.lblAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSpecRx
			// 
			this.lblSpecRx.AutoSize = true;
			this.lblSpecRx.Location = new System.Drawing.Point(24, 40);
			this.lblSpecRx.Name = "lblSpecRx";
			this.lblSpecRx.Size = new System.Drawing.Size(59, 17);
			this.lblSpecRx.TabIndex = 3;
			this.lblSpecRx.Text = "Spec &Rx";
			// 
			// txtRx
			// 
			this.txtRx.Location = new System.Drawing.Point(200, 40);
			this.txtRx.Name = "txtRx";
			this.txtRx.Size = new System.Drawing.Size(100, 23);
			this.txtRx.TabIndex = 4;
			this.txtRx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCyl
			// 
			this.txtCyl.Location = new System.Drawing.Point(320, 40);
			this.txtCyl.Name = "txtCyl";
			this.txtCyl.Size = new System.Drawing.Size(100, 23);
			this.txtCyl.TabIndex = 5;
			this.txtCyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAx
			// 
			this.txtAx.Location = new System.Drawing.Point(440, 40);
			this.txtAx.Name = "txtAx";
			this.txtAx.Size = new System.Drawing.Size(100, 23);
			this.txtAx.TabIndex = 6;
			this.txtAx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblVertexDist
			// 
			this.lblVertexDist.AutoSize = true;
			this.lblVertexDist.Location = new System.Drawing.Point(24, 68);
			this.lblVertexDist.Name = "lblVertexDist";
			this.lblVertexDist.Size = new System.Drawing.Size(78, 17);
			this.lblVertexDist.TabIndex = 7;
			this.lblVertexDist.Text = "&Vertex Dist.";
			// 
			// txtVertexDist
			// 
			this.txtVertexDist.Location = new System.Drawing.Point(200, 68);
			this.txtVertexDist.Name = "txtVertexDist";
			this.txtVertexDist.Size = new System.Drawing.Size(100, 23);
			this.txtVertexDist.TabIndex = 8;
			this.txtVertexDist.Text = "12.0";
			this.txtVertexDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblBvp
			// 
			this.lblBvp.AutoSize = true;
			this.lblBvp.Location = new System.Drawing.Point(24, 108);
			this.lblBvp.Name = "lblBvp";
			this.lblBvp.Size = new System.Drawing.Size(130, 17);
			this.lblBvp.TabIndex = 9;
			this.lblBvp.Text = "Back Vertex Power";
			// 
			// txtBvpRx
			// 
			this.txtBvpRx.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(224)), ((byte)(192)));
			this.txtBvpRx.Location = new System.Drawing.Point(200, 108);
			this.txtBvpRx.Name = "txtBvpRx";
			this.txtBvpRx.ReadOnly = true;
			this.txtBvpRx.Size = new System.Drawing.Size(100, 23);
			this.txtBvpRx.TabIndex = 10;
			this.txtBvpRx.TabStop = false;
			this.txtBvpRx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtBvpCyl
			// 
			this.txtBvpCyl.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(224)), ((byte)(192)));
			this.txtBvpCyl.Location = new System.Drawing.Point(320, 108);
			this.txtBvpCyl.Name = "txtBvpCyl";
			this.txtBvpCyl.ReadOnly = true;
			this.txtBvpCyl.Size = new System.Drawing.Size(100, 23);
			this.txtBvpCyl.TabIndex = 11;
			this.txtBvpCyl.TabStop = false;
			this.txtBvpCyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtBvpAx
			// 
			this.txtBvpAx.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(224)), ((byte)(192)));
			this.txtBvpAx.Location = new System.Drawing.Point(440, 108);
			this.txtBvpAx.Name = "txtBvpAx";
			this.txtBvpAx.ReadOnly = true;
			this.txtBvpAx.Size = new System.Drawing.Size(100, 23);
			this.txtBvpAx.TabIndex = 12;
			this.txtBvpAx.TabStop = false;
			this.txtBvpAx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmdCalc
			// 
			this.cmdCalc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCalc.Location = new System.Drawing.Point(362, 152);
			this.cmdCalc.Name = "cmdCalc";
			this.cmdCalc.Size = new System.Drawing.Size(80, 27);
			this.cmdCalc.TabIndex = 13;
			this.cmdCalc.Text = "Calculate";
			this.cmdCalc.Click += new System.EventHandler(this.cmdCalc_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClose.Location = new System.Drawing.Point(454, 152);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(86, 27);
			this.cmdClose.TabIndex = 14;
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// sbFooter
			// 
			this.sbFooter.Font = new System.Drawing.Font("Tahoma", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbFooter.Location = new System.Drawing.Point(0, 191);
			this.sbFooter.Name = "sbFooter";
			this.sbFooter.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbPanel1});
			this.sbFooter.ShowPanels = true;
			this.sbFooter.Size = new System.Drawing.Size(567, 22);
			this.sbFooter.SizingGrip = false;
			this.sbFooter.TabIndex = 15;
			// 
			// sbPanel1
			// 
			this.sbPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbPanel1.Name = "sbPanel1";
			this.sbPanel1.Width = 567;
			// 
			// frmRx2Bvp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(567, 213);
			this.Controls.Add(this.sbFooter);
			this.Controls.Add(this.cmdCalc);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.lblPower);
			this.Controls.Add(this.lblCyl);
			this.Controls.Add(this.lblAxis);
			this.Controls.Add(this.lblSpecRx);
			this.Controls.Add(this.txtRx);
			this.Controls.Add(this.txtCyl);
			this.Controls.Add(this.txtAx);
			this.Controls.Add(this.lblVertexDist);
			this.Controls.Add(this.txtVertexDist);
			this.Controls.Add(this.lblBvp);
			this.Controls.Add(this.txtBvpRx);
			this.Controls.Add(this.txtBvpCyl);
			this.Controls.Add(this.txtBvpAx);
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRx2Bvp";
			this.Text = "Convert Spec Rx to BVP";
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
