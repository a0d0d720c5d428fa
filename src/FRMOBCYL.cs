/*
 * A Windows Forms dialog that combines an original lens (power, cylinder, axis) with an
 * over-refraction and shows the combined power, cylinder and axis. Each of the six input boxes
 * filters keystrokes through Program.NumCheck, shows its Tag in the status bar on focus, and moves
 * focus on Enter. On leaving a box, its text is parsed into a field (0 if not numeric) and
 * rewritten formatted. cmdCalc_Click re-reads all six boxes into the same fields, adds the two
 * lenses as power matrices and writes the result to the three read-only boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gelcalc
{
	/// <summary>
	/// The calculator dialog; all its state lives in the six input fields plus the controls built
	/// by InitializeComponent.
	/// </summary>
	public class frmObCyl : Form
	{
		#region "Global Declarations"

		#region "Automatic Variables"

		/// <summary>
		/// Holds designer-created components so Dispose can release them; it may stay null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		internal Button cmdCalc;
		internal Button cmdClose;

		#endregion

		#region "Sensitive Variables"

		/// <summary>
		/// Set in degrees by the Leave handlers and by cmdCalc_Click; cmdCalc_Click then overwrites
		/// orgAxis with radians in place.
		/// </summary>
		double orgPower;
		double orgCyl;
		double orgAxis;

		/// <summary>
		/// Same lifecycle as the original-lens fields, with ovrAxis also left in radians after a
		/// calculation.
		/// </summary>
		double ovrPower;
		double ovrCyl;
		double ovrAxis;

		#endregion

		#endregion

		/// <summary>
		/// InitializeComponent must run first, because every control referenced below is created
		/// there.
		/// </summary>
		public frmObCyl() : base()
		{
			this.InitializeComponent();
			this.SuspendLayout();

			// Power and cylinder boxes take up to 7 characters and axis boxes up to 4.
			this.txtOrgPower.MaxLength = 7;
			this.txtOrgCyl.MaxLength = 7;
			this.txtOrgAxis.MaxLength = 4;

			this.txtOvrPower.MaxLength = 7;
			this.txtOvrCyl.MaxLength = 7;
			this.txtOvrAxis.MaxLength = 4;

			// The Tag strings are the status-bar prompts shown by Text_Prompt and Button_Prompt.
			this.txtOrgPower.Tag = "Enter the Original Lens Power";
			this.txtOrgCyl.Tag = "Enter the Original Cylinder value";
			this.txtOrgAxis.Tag = "Enter the Axis of the Spectacle Lens";

			this.txtOvrPower.Tag = "Enter the Over Refraction Power";
			this.txtOvrCyl.Tag = "Enter the Over Refraction Cylinder value";
			this.txtOvrAxis.Tag = "Enter the Over Refraction Axis value";

			this.cmdCalc.Tag = "Calculate & Display corrected values";
			this.cmdClose.Tag = "Close this Form";

			// Every input box gets the same four handlers except for its own Leave handler, which
			// stores into its own field.
			this.txtOrgPower.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
			this.txtOrgPower.Enter += new EventHandler(Text_Prompt);
			this.txtOrgPower.KeyUp += new KeyEventHandler(this.textKeyUp);
			this.txtOrgPower.Leave += new EventHandler(this.txtOrgPower_Leave);

			this.txtOrgCyl.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
			this.txtOrgCyl.Enter += new EventHandler(Text_Prompt);
			this.txtOrgCyl.KeyUp += new KeyEventHandler(this.textKeyUp);
			this.txtOrgCyl.Leave += new EventHandler(this.txtOrgCyl_Leave);

			this.txtOrgAxis.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
			this.txtOrgAxis.Enter += new EventHandler(Text_Prompt);
			this.txtOrgAxis.KeyUp += new KeyEventHandler(this.textKeyUp);
			this.txtOrgAxis.Leave += new EventHandler(this.txtOrgAxis_Leave);

			this.txtOvrPower.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
			this.txtOvrPower.Enter += new EventHandler(Text_Prompt);
			this.txtOvrPower.KeyUp += new KeyEventHandler(this.textKeyUp);
			this.txtOvrPower.Leave += new EventHandler(this.txtOvrPower_Leave);

			this.txtOvrCyl.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
			this.txtOvrCyl.Enter += new EventHandler(Text_Prompt);
			this.txtOvrCyl.KeyUp += new KeyEventHandler(this.textKeyUp);
			this.txtOvrCyl.Leave += new EventHandler(this.txtOvrCyl_Leave);

			this.txtOvrAxis.KeyPress += new KeyPressEventHandler(OnlyNumeric_KeyPress);
			this.txtOvrAxis.Enter += new EventHandler(Text_Prompt);
			this.txtOvrAxis.KeyUp += new KeyEventHandler(this.textKeyUp);
			this.txtOvrAxis.Leave += new EventHandler(this.txtOvrAxis_Leave);

			this.cmdCalc.Enter += new EventHandler(this.Button_Prompt);
			this.cmdClose.Enter += new EventHandler(this.Button_Prompt);

			this.ResumeLayout(true);
		}


		#region "Save & Clear Text on Focus/DeFocus"

		/// <summary>
		/// The panel is cleared before the Tag is read, so a box without a Tag shows an empty
		/// status bar rather than the previous prompt.
		/// </summary>
		private void Text_Prompt(Object sender, EventArgs e)
		{
			TextBox txtSender = (TextBox)sender;
			this.sbPanel1.Text = string.Empty;

			if (txtSender.Tag != null)
			{
				this.sbPanel1.Text = txtSender.Tag.ToString();
			}
		}

		/// <summary>
		/// Same as Text_Prompt but for the two buttons; the cast assumes only Buttons are wired
		/// here.
		/// </summary>
		private void Button_Prompt(Object sender, EventArgs e)
		{
			Button cmdSender = (Button)sender;
			this.sbPanel1.Text = string.Empty;

			if (cmdSender.Tag != null)
			{
				this.sbPanel1.Text = cmdSender.Tag.ToString();
			}
		}

		#endregion


		private void textKeyUp(object sender, KeyEventArgs e)
		{
			// Advance to next control with Enter key
			if (e.KeyCode == Keys.Enter)
			{
				// Sending Tab moves focus along the tab order, which also raises Leave and so
				// reformats the box just left.
				System.Windows.Forms.SendKeys.Send("{TAB}");
			}
		}

		private void OnlyNumeric_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A true result from NumCheck marks the key as handled, which drops the character from
			// the box.
			e.Handled = Program.NumCheck(e.KeyChar, (TextBox)sender, true);
		}



		/// <summary>
		/// The field is reset to 0 first, so non-numeric or empty text becomes 0 and the box then
		/// shows 0 in nFormat2d, e.g. "abc" becomes 0 formatted.
		/// </summary>
		private void txtOrgPower_Leave(object sender, EventArgs e)
		{
			TextBox txtSender = (TextBox)sender;

			orgPower = 0;
			if (Program.IsNumeric(txtSender.Text) == true)
			{
				orgPower = Convert.ToDouble(txtSender.Text);
			}
			txtSender.Text = orgPower.ToString(Program.nFormat2d);
		}		// private void txtOrgPower_Leave

		private void txtOrgCyl_Leave(object sender, EventArgs e)
		{
			TextBox txtSender = (TextBox)sender;

			orgCyl = 0;
			if (Program.IsNumeric(txtSender.Text) == true)
			{
				orgCyl = Convert.ToDouble(txtSender.Text);
			}
			txtSender.Text = orgCyl.ToString(Program.nFormat2d);
		}		// private void txtOrgCyl_Leave

		/// <summary>
		/// Axis boxes are rewritten with nFormatp0 rather than the two-decimal power format.
		/// </summary>
		private void txtOrgAxis_Leave(object sender, EventArgs e)
		{
			TextBox txtSender = (TextBox)sender;

			orgAxis = 0;
			if (Program.IsNumeric(txtSender.Text) == true)
			{
				orgAxis = Convert.ToDouble(txtSender.Text);
			}
			txtSender.Text = orgAxis.ToString(Program.nFormatp0);
		}		// private void txtOrgAxis_Leave


		private void txtOvrPower_Leave(object sender, EventArgs e)
		{
			TextBox txtSender = (TextBox)sender;

			ovrPower = 0;
			if (Program.IsNumeric(txtSender.Text) == true)
			{
				ovrPower = Convert.ToDouble(txtSender.Text);
			}
			txtSender.Text = ovrPower.ToString(Program.nFormat2d);
		}		// private void txtOvrPower_Leave

		private void txtOvrCyl_Leave(object sender, EventArgs e)
		{
			TextBox txtSender = (TextBox)sender;

			ovrCyl = 0;
			if (Program.IsNumeric(txtSender.Text) == true)
			{
				ovrCyl = Convert.ToDouble(txtSender.Text);
			}
			txtSender.Text = ovrCyl.ToString(Program.nFormat2d);
		}		// private void txtOvrCyl_Leave

		/// <summary>
		/// Identical to txtOrgAxis_Leave but stores into ovrAxis.
		/// </summary>
		private void txtOvrAxis_Leave(object sender, EventArgs e)
		{
			TextBox txtSender = (TextBox)sender;

			ovrAxis = 0;
			if (Program.IsNumeric(txtSender.Text) == true)
			{
				ovrAxis = Convert.ToDouble(txtSender.Text);
			}
			txtSender.Text = ovrAxis.ToString(Program.nFormatp0);
		}		// private void txtOvrAxis_Leave



		/// <summary>
		/// Builds the combined lens from the six inputs and fills txtNewPower, txtNewCyl and
		/// txtNewAxis.
		/// </summary>
		private void cmdCalc_Click(object sender, EventArgs e)
		{
			double horizPower = 0;
			double torsionPower = 0;

			double vertPower = 0;
			double compPower = 0;

			double sumPower = 0;
			double determinant = 0;
			double compCyl = 0;
			double compAxis = 0;


			// Unlike the Leave handlers, a non-numeric box here leaves its field at whatever value
			// it held before.
			if (Program.IsNumeric(this.txtOrgPower.Text.Trim()) == true)
			{
				orgPower = Convert.ToDouble(this.txtOrgPower.Text);
			}

			if (Program.IsNumeric(this.txtOrgCyl.Text.Trim()) == true)
			{
				orgCyl = Convert.ToDouble(this.txtOrgCyl.Text);
			}

			if (Program.IsNumeric(this.txtOrgAxis.Text.Trim()) == true)
			{
				orgAxis = Convert.ToDouble(this.txtOrgAxis.Text);
			}

			// Degrees to radians, overwriting the field, e.g. 90 becomes about 1.5708.
			orgAxis = (orgAxis * Math.PI) / 180;


			if (Program.IsNumeric(this.txtOvrPower.Text.Trim()) == true)
			{
				ovrPower = Convert.ToDouble(this.txtOvrPower.Text);
			}

			if (Program.IsNumeric(this.txtOvrCyl.Text.Trim()) == true)
			{
				ovrCyl = Convert.ToDouble(this.txtOvrCyl.Text);
			}

			if (Program.IsNumeric(this.txtOvrAxis.Text.Trim()) == true)
			{
				ovrAxis = Convert.ToDouble(this.txtOvrAxis.Text);
			}

			// Same conversion for the over-refraction axis, also stored back in the field.
			ovrAxis = (ovrAxis * Math.PI) / 180;



			// The two lenses are added as power matrices: horizPower and vertPower are the
			// diagonal terms, and torsionPower is the off-diagonal term. With original +1.00 /
			// -1.00 x 90 and a zero over-refraction, horizPower is 0, vertPower is 1 and
			// torsionPower is about 0.
			horizPower = orgPower + (orgCyl * Math.Pow(Math.Sin(orgAxis), 2)) + ovrPower + (ovrCyl * Math.Pow(Math.Sin(ovrAxis), 2));
			torsionPower = -orgCyl * Math.Sin(orgAxis) * Math.Cos(orgAxis) - ovrCyl * Math.Sin(ovrAxis) * Math.Cos(ovrAxis);

			vertPower = orgPower + (orgCyl * Math.Pow(Math.Cos(orgAxis), 2)) + ovrPower + (ovrCyl * Math.Pow(Math.Cos(ovrAxis), 2));

			// sumPower is the trace of the combined matrix, and determinant its determinant. In
			// the example these are 1 and 0.
			sumPower = horizPower + vertPower;
			// For the example, 0 * 1 - 0^2 gives 0.
			determinant = horizPower * vertPower - Math.Pow(torsionPower, 2);
			// Under the root is (horizPower - vertPower)^2 + 4*torsionPower^2, which is never
			// negative in exact arithmetic. The minus sign gives the result in minus-cylinder
			// form. In the example compCyl is -1.
			compCyl = -Math.Sqrt(Math.Pow(sumPower, 2) - 4 * determinant);

			// With a negative cylinder this is the larger eigenvalue; in the example (1 - (-1)) /
			// 2 gives 1.
			compPower = (sumPower - compCyl) / 2;


			// In the example torsionPower is about 6e-17 rather than exactly 0, because cos(90
			// degrees) is not exactly 0 in doubles, so this block runs: (1 - 0) / 6e-17 is huge
			// and positive, and Atan gives an axis of 90.
			if (torsionPower != 0)
			{
				// Math.Atan returns -90 to +90 degrees, and adding 180 brings negative axes into 0
				// to 180. When torsionPower is exactly 0 this block is skipped and the axis stays 0.
				compAxis = 180 * Math.Atan((compPower - horizPower) / torsionPower) / Math.PI;
				if (compAxis < 0)
				{
					compAxis = compAxis + 180;
				}
			}

			// The powers are rounded to 0.25 steps only now, so that the axis above is worked out
			// from the exact sphere.
			compPower = Program.RoundTo(compPower, 0.25);
			// The rounded values are only displayed; no field is updated with them.
			compCyl = Program.RoundTo(compCyl, 0.25);

			txtNewPower.Text = compPower.ToString(Program.nFormat2d);
			txtNewCyl.Text = compCyl.ToString(Program.nFormat2d);
			// The axis is shown with nFormatp0, like the axis inputs.
			txtNewAxis.Text = compAxis.ToString(Program.nFormatp0);
		}


		/// <summary>
		/// cmdClose is also the form's CancelButton, so Esc reaches the same close path.
		/// </summary>
		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region "From Here Down Automatic Code Generation"

		#region "InitializeComponent"

		/// <summary>
		/// Designer components are released only on an explicit dispose, and base.Dispose runs in
		/// every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				//Dispose All
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private System.Windows.Forms.Label lblAxis;
		private System.Windows.Forms.Label lblCyl;
		private System.Windows.Forms.Label lblPower;
		private System.Windows.Forms.TextBox txtNewAxis;
		private System.Windows.Forms.Label lblCalc;
		private System.Windows.Forms.Label lblOverRefr;
		private System.Windows.Forms.Label lblOriginal;
		private System.Windows.Forms.TextBox txtOrgPower;
		private System.Windows.Forms.TextBox txtOvrPower;
		private System.Windows.Forms.TextBox txtNewPower;
		private System.Windows.Forms.TextBox txtOvrAxis;
		private System.Windows.Forms.TextBox txtNewCyl;
		private System.Windows.Forms.TextBox txtOvrCyl;
		private System.Windows.Forms.TextBox txtOrgAxis;
		private System.Windows.Forms.TextBox txtOrgCyl;
		private System.Windows.Forms.StatusBar sbFooter;
		private System.Windows.Forms.StatusBarPanel sbPanel1;

		/// <summary>
		/// Creates and lays out all controls and wires the Click handlers for both buttons and the
		/// form's Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObCyl));
			this.cmdCalc = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.lblAxis = new System.Windows.Forms.Label();
			this.lblCyl = new System.Windows.Forms.Label();
			this.lblPower = new System.Windows.Forms.Label();
			this.txtNewAxis = new System.Windows.Forms.TextBox();
			this.lblCalc = new System.Windows.Forms.Label();
			this.lblOverRefr = new System.Windows.Forms.Label();
			this.lblOriginal = new System.Windows.Forms.Label();
			this.txtOrgPower = new System.Windows.Forms.TextBox();
			this.txtOvrPower = new System.Windows.Forms.TextBox();
			this.txtNewPower = new System.Windows.Forms.TextBox();
			this.txtOvrAxis = new System.Windows.Forms.TextBox();
			this.txtNewCyl = new System.Windows.Forms.TextBox();
			this.txtOvrCyl = new System.Windows.Forms.TextBox();
			this.txtOrgAxis = new System.Windows.Forms.TextBox();
			this.txtOrgCyl = new System.Windows.Forms.TextBox();
			this.sbFooter = new System.Windows.Forms.StatusBar();
			this.sbPanel1 = new System.Windows.Forms.StatusBarPanel();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdCalc
			// 
			this.cmdCalc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCalc.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCalc.Location = new System.Drawing.Point(362, 152);
			this.cmdCalc.Name = "cmdCalc";
			this.cmdCalc.Size = new System.Drawing.Size(80, 27);
			this.cmdCalc.TabIndex = 15;
			this.cmdCalc.Text = "Calculate";
			this.cmdCalc.Click += new System.EventHandler(this.cmdCalc_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
			this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClose.Location = new System.Drawing.Point(454, 152);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(86, 27);
			this.cmdClose.TabIndex = 16;
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// lblAxis
			// 
			this.lblAxis.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblAxis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAxis.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAxis.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblAxis.Location = new System.Drawing.Point(440, 14);
			this.lblAxis.Name = "lblAxis";
			this.lblAxis.Size = new System.Drawing.Size(100, 22);
			this.lblAxis.TabIndex = 2;
			this.lblAxis.Text = "Axis";
			this.lblAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCyl
			// 
			this.lblCyl.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblCyl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCyl.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCyl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblCyl.Location = new System.Drawing.Point(320, 14);
			this.lblCyl.Name = "lblCyl";
			this.lblCyl.Size = new System.Drawing.Size(100, 22);
			this.lblCyl.TabIndex = 1;
			this.lblCyl.Text = "Cylinder";
			this.lblCyl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPower
			// 
			this.lblPower.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPower.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPower.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblPower.Location = new System.Drawing.Point(200, 14);
			this.lblPower.Name = "lblPower";
			this.lblPower.Size = new System.Drawing.Size(100, 22);
			this.lblPower.TabIndex = 0;
			this.lblPower.Text = "Power";
			this.lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtNewAxis
			// 
			this.txtNewAxis.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(224)), ((byte)(192)));
			this.txtNewAxis.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNewAxis.Location = new System.Drawing.Point(440, 104);
			this.txtNewAxis.Name = "txtNewAxis";
			this.txtNewAxis.ReadOnly = true;
			this.txtNewAxis.Size = new System.Drawing.Size(100, 23);
			this.txtNewAxis.TabIndex = 14;
			this.txtNewAxis.TabStop = false;
			this.txtNewAxis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCalc
			// 
			this.lblCalc.AutoSize = true;
			this.lblCalc.Location = new System.Drawing.Point(24, 104);
			this.lblCalc.Name = "lblCalc";
			this.lblCalc.Size = new System.Drawing.Size(138, 17);
			this.lblCalc.TabIndex = 11;
			this.lblCalc.Text = "Calculated Correction";
			// 
			// lblOverRefr
			// 
			this.lblOverRefr.AutoSize = true;
			this.lblOverRefr.Location = new System.Drawing.Point(24, 64);
			this.lblOverRefr.Name = "lblOverRefr";
			this.lblOverRefr.Size = new System.Drawing.Size(104, 17);
			this.lblOverRefr.TabIndex = 7;
			this.lblOverRefr.Text = "&Over Refraction";
			// 
			// lblOriginal
			// 
			this.lblOriginal.AutoSize = true;
			this.lblOriginal.Location = new System.Drawing.Point(24, 40);
			this.lblOriginal.Name = "lblOriginal";
			this.lblOriginal.Size = new System.Drawing.Size(84, 17);
			this.lblOriginal.TabIndex = 3;
			this.lblOriginal.Text = "Original &Lens";
			// 
			// txtOrgPower
			// 
			this.txtOrgPower.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrgPower.Location = new System.Drawing.Point(200, 40);
			this.txtOrgPower.Name = "txtOrgPower";
			this.txtOrgPower.Size = new System.Drawing.Size(100, 23);
			this.txtOrgPower.TabIndex = 4;
			this.txtOrgPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOvrPower
			// 
			this.txtOvrPower.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOvrPower.Location = new System.Drawing.Point(200, 64);
			this.txtOvrPower.Name = "txtOvrPower";
			this.txtOvrPower.Size = new System.Drawing.Size(100, 23);
			this.txtOvrPower.TabIndex = 8;
			this.txtOvrPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNewPower
			// 
			this.txtNewPower.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(224)), ((byte)(192)));
			this.txtNewPower.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNewPower.Location = new System.Drawing.Point(200, 104);
			this.txtNewPower.Name = "txtNewPower";
			this.txtNewPower.ReadOnly = true;
			this.txtNewPower.Size = new System.Drawing.Size(100, 23);
			this.txtNewPower.TabIndex = 12;
			this.txtNewPower.TabStop = false;
			this.txtNewPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOvrAxis
			// 
			this.txtOvrAxis.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOvrAxis.Location = new System.Drawing.Point(440, 64);
			this.txtOvrAxis.Name = "txtOvrAxis";
			this.txtOvrAxis.Size = new System.Drawing.Size(100, 23);
			this.txtOvrAxis.TabIndex = 10;
			this.txtOvrAxis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNewCyl
			// 
			this.txtNewCyl.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(224)), ((byte)(192)));
			this.txtNewCyl.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNewCyl.Location = new System.Drawing.Point(320, 104);
			this.txtNewCyl.Name = "txtNewCyl";
			this.txtNewCyl.ReadOnly = true;
			this.txtNewCyl.Size = new System.Drawing.Size(100, 23);
			this.txtNewCyl.TabIndex = 13;
			this.txtNewCyl.TabStop = false;
			this.txtNewCyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOvrCyl
			// 
			this.txtOvrCyl.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOvrCyl.Location = new System.Drawing.Point(320, 64);
			this.txtOvrCyl.Name = "txtOvrCyl";
			this.txtOvrCyl.Size = new System.Drawing.Size(100, 23);
			this.txtOvrCyl.TabIndex = 9;
			this.txtOvrCyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOrgAxis
			// 
			this.txtOrgAxis.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrgAxis.Location = new System.Drawing.Point(440, 40);
			this.txtOrgAxis.Name = "txtOrgAxis";
			this.txtOrgAxis.Size = new System.Drawing.Size(100, 23);
			this.txtOrgAxis.TabIndex = 6;
			this.txtOrgAxis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOrgCyl
			// 
			this.txtOrgCyl.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrgCyl.Location = new System.Drawing.Point(320, 40);
			this.txtOrgCyl.Name = "txtOrgCyl";
			this.txtOrgCyl.Size = new System.Drawing.Size(100, 23);
			this.txtOrgCyl.TabIndex = 5;
			this.txtOrgCyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
			this.sbFooter.TabIndex = 17;
			// 
			// sbPanel1
			// 
			this.sbPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbPanel1.Name = "sbPanel1";
			this.sbPanel1.Width = 567;
			// 
			// frmObCyl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(567, 213);
			this.Controls.Add(this.sbFooter);
			this.Controls.Add(this.cmdCalc);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.lblAxis);
			this.Controls.Add(this.lblCyl);
			this.Controls.Add(this.lblPower);
			this.Controls.Add(this.txtNewAxis);
			this.Controls.Add(this.lblCalc);
			this.Controls.Add(this.lblOverRefr);
			this.Controls.Add(this.lblOriginal);
			this.Controls.Add(this.txtOrgPower);
			this.Controls.Add(this.txtOvrPower);
			this.Controls.Add(this.txtNewPower);
			this.Controls.Add(this.txtOvrAxis);
			this.Controls.Add(this.txtNewCyl);
			this.Controls.Add(this.txtOvrCyl);
			this.Controls.Add(this.txtOrgAxis);
			this.Controls.Add(this.txtOrgCyl);
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "frmObCyl";
			this.Text = "Oblique Cylinder calculator";
			this.Load += new System.EventHandler(this.frmObCyl_Load);
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Starts with an empty status bar until a control receives focus and shows its prompt.
		/// </summary>
		private void frmObCyl_Load(object sender, EventArgs e)
		{
			this.sbPanel1.Text = string.Empty;
		}

		#endregion

	}

}
