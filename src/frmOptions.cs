/*
 * Edits the single settings row held in Program.sRow through a dialog: on load it calls
 * Program.GetSettings and copies each non-null column into its control, and on Save it reruns the
 * field checks and, only if they pass, writes trimmed values back to the row and saves Program.xDS
 * as XML. Each control's Tag holds a prompt that the Enter handlers show in the status bar, and
 * Return in most fields is turned into a Tab. The Validating handlers only mark fields through
 * errProvider and never set e.Cancel, so Save is the only place where bad input is stopped.
 * Choosing a country other than Australia hides the state list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gelcalc
{
	/// <summary>
	/// frmOptions - set the selleno account No. & PracticeName
	/// </summary>
	
	public class frmOptions : System.Windows.Forms.Form
	{
		#region Constructors
		
		/// <summary>
		/// Fills both lists, sets the status-bar prompts and wires the handlers; the lists must be
		/// filled here because frmOptions_Load later selects saved values out of them.
		/// </summary>
		public frmOptions()
		{
			InitializeComponent();

			cmbState.Items.Add("Australian Capital Territory");
			cmbState.Items.Add("New South Wales");
			cmbState.Items.Add("Northern Territory");
			cmbState.Items.Add("Queensland");
			cmbState.Items.Add("South Australia");
			cmbState.Items.Add("Tasmania");
			cmbState.Items.Add("Victoria");
			cmbState.Items.Add("Western Australia");
			cmbState.Items.Add("Norfolk Island");
			cmbState.SelectedIndex = 0;
			
			cmbCountry.Items.Add("Australia");
			cmbCountry.Items.Add("USA");
			cmbCountry.Items.Add("Overseas / Other");
			// This SelectedIndexChanged happens before cmbCountry_SelectedIndexChanged is attached
			// below, so it runs no handler; the state list is simply left visible from the
			// designer.
			cmbCountry.SelectedIndex = 0;
			
			// The three *_Prompt handlers read these Tag strings when a control gains focus; a
			// control without a Tag clears the status bar.
			txtAccountNo.Tag="Enter your Selleno Account No.";
			txtPracticeNm.Tag="Enter the Practice/Store's Name (required)";
			cmbCountry.Tag="Select your Country";
			txtAddress.Tag="Enter the Practice/Store's Address";
			txtCity.Tag="Enter the City";
			cmbState.Tag="Select the State";
			txtPostCode.Tag="Enter the Post Code";
			txtContact.Tag="Enter the Conatct's Name";
			txtEmail.Tag="Enter a valid Email address or leave blank";
			txtPhone.Tag="Enter the Practice/Store's Phone No. (required)";
			txtFax.Tag="Enter the Practice/Store's Fax No.";
			cmdSave.Tag="Save & Close this form";
			cmdClose.Tag="Close this form (without Saving)";
			
            txtAccountNo.Enter+=new EventHandler(Text_Prompt);
			txtAccountNo.Validating+=new System.ComponentModel.CancelEventHandler(txtAccountNo_Validating);
			txtAccountNo.KeyUp+=new KeyEventHandler(textKeyUp);
			
            txtPracticeNm.Enter+=new EventHandler(Text_Prompt);
			txtPracticeNm.Validating+=new System.ComponentModel.CancelEventHandler(txtPracticeNm_Validating);
			txtPracticeNm.KeyUp+=new KeyEventHandler(textKeyUp);
			
			cmbCountry.Enter+=new EventHandler(Combo_Prompt);
			cmbCountry.KeyUp+=new KeyEventHandler(textKeyUp);
			// Attached after the initial selection above, so the handler first runs when
			// frmOptions_Load or the user changes the country.
			cmbCountry.SelectedIndexChanged+=new EventHandler(cmbCountry_SelectedIndexChanged);
			
			// txtAddress gets no KeyUp hook, so Return there is never turned into a Tab.
			txtAddress.Enter+=new EventHandler(Text_Prompt);
			txtCity.Enter+=new EventHandler(Text_Prompt);
			txtCity.KeyUp+=new KeyEventHandler(textKeyUp);

			cmbState.Enter+=new EventHandler(Combo_Prompt);
			cmbState.KeyUp+=new KeyEventHandler(textKeyUp);
			
			txtPostCode.Enter+=new EventHandler(Text_Prompt);
			txtPostCode.KeyUp+=new KeyEventHandler(textKeyUp);
			
			txtContact.Enter+=new EventHandler(Text_Prompt);
			txtContact.KeyUp+=new KeyEventHandler(textKeyUp);
			
			txtEmail.Enter+=new EventHandler(Text_Prompt);
			txtEmail.Validating+=new System.ComponentModel.CancelEventHandler(txtEmail_Validating);
			txtEmail.KeyUp+=new KeyEventHandler(textKeyUp);
			
			txtPhone.Enter+=new EventHandler(Text_Prompt);
			txtPhone.Validating+=new System.ComponentModel.CancelEventHandler(txtPhone_Validating);
			txtPhone.KeyUp+=new KeyEventHandler(textKeyUp);
			
			txtFax.Enter+=new EventHandler(Text_Prompt);
			txtFax.KeyUp+=new KeyEventHandler(textKeyUp);

			// Buttons need Button_Prompt because each prompt handler casts sender to one control
			// type; wiring the wrong one would throw InvalidCastException on Enter.
			cmdSave.Enter+=new EventHandler(Button_Prompt);
			cmdSave.Click+=new EventHandler(cmdSave_Click);
			
			cmdClose.Enter+=new EventHandler(Button_Prompt);
			cmdClose.Click+=new EventHandler(cmdClose_Click);
		}
		#endregion
		
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// components owns errProvider, which InitializeComponent creates with it, so
					// disposing it releases the error provider too.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds and lays out the controls; cmdClose has DialogResult Cancel and is the form's
		/// CancelButton, so Escape closes the form without saving.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
			this.sbFooter = new System.Windows.Forms.StatusBar();
			this.sbPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.lblCountry = new System.Windows.Forms.Label();
			this.txtFax = new System.Windows.Forms.TextBox();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtPostCode = new System.Windows.Forms.TextBox();
			this.txtContact = new System.Windows.Forms.TextBox();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.txtPracticeNm = new System.Windows.Forms.TextBox();
			this.txtAccountNo = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblFax = new System.Windows.Forms.Label();
			this.lblTelephone = new System.Windows.Forms.Label();
			this.lblAccountNo = new System.Windows.Forms.Label();
			this.lblContact = new System.Windows.Forms.Label();
			this.lblPostCode = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.lblCity = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblPracticeNm = new System.Windows.Forms.Label();
			this.cmbCountry = new System.Windows.Forms.ComboBox();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmbState = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// sbFooter
			// 
			this.sbFooter.Font = new System.Drawing.Font("Tahoma", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sbFooter.Location = new System.Drawing.Point(0, 341);
			this.sbFooter.Name = "sbFooter";
			this.sbFooter.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						this.sbPanel1});
			this.sbFooter.ShowPanels = true;
			this.sbFooter.Size = new System.Drawing.Size(492, 22);
			this.sbFooter.SizingGrip = false;
			this.sbFooter.TabIndex = 24;
			// 
			// sbPanel1
			// 
			this.sbPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbPanel1.Name = "sbPanel1";
			this.sbPanel1.Width = 492;
			// 
			// lblCountry
			// 
			this.lblCountry.AutoSize = true;
			this.lblCountry.Location = new System.Drawing.Point(249, 23);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(59, 17);
			this.lblCountry.TabIndex = 2;
			this.lblCountry.Text = "Co&untry";
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(337, 268);
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(128, 23);
			this.txtFax.TabIndex = 21;
			this.txtFax.Text = "";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(145, 268);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(128, 23);
			this.txtPhone.TabIndex = 19;
			this.txtPhone.Text = "";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(145, 244);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(320, 23);
			this.txtEmail.TabIndex = 17;
			this.txtEmail.Text = "";
			// 
			// txtPostCode
			// 
			this.txtPostCode.Location = new System.Drawing.Point(145, 188);
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Size = new System.Drawing.Size(128, 23);
			this.txtPostCode.TabIndex = 13;
			this.txtPostCode.Text = "";
			// 
			// txtContact
			// 
			this.txtContact.Location = new System.Drawing.Point(145, 220);
			this.txtContact.Name = "txtContact";
			this.txtContact.Size = new System.Drawing.Size(320, 23);
			this.txtContact.TabIndex = 15;
			this.txtContact.Text = "";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(145, 140);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(320, 23);
			this.txtCity.TabIndex = 9;
			this.txtCity.Text = "";
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(145, 68);
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(320, 72);
			this.txtAddress.TabIndex = 7;
			this.txtAddress.Text = "";
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// txtPracticeNm
			// 
			this.txtPracticeNm.Location = new System.Drawing.Point(145, 44);
			this.txtPracticeNm.Name = "txtPracticeNm";
			this.txtPracticeNm.Size = new System.Drawing.Size(320, 23);
			this.txtPracticeNm.TabIndex = 5;
			this.txtPracticeNm.Text = "";
			// 
			// txtAccountNo
			// 
			this.txtAccountNo.Location = new System.Drawing.Point(145, 20);
			this.txtAccountNo.Name = "txtAccountNo";
			this.txtAccountNo.Size = new System.Drawing.Size(96, 23);
			this.txtAccountNo.TabIndex = 1;
			this.txtAccountNo.Text = "";
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new System.Drawing.Point(25, 246);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(39, 17);
			this.lblEmail.TabIndex = 16;
			this.lblEmail.Text = "E&mail";
			// 
			// lblFax
			// 
			this.lblFax.AutoSize = true;
			this.lblFax.Location = new System.Drawing.Point(297, 270);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(30, 17);
			this.lblFax.TabIndex = 20;
			this.lblFax.Text = "&Fax";
			// 
			// lblTelephone
			// 
			this.lblTelephone.AutoSize = true;
			this.lblTelephone.Location = new System.Drawing.Point(25, 270);
			this.lblTelephone.Name = "lblTelephone";
			this.lblTelephone.Size = new System.Drawing.Size(71, 17);
			this.lblTelephone.TabIndex = 18;
			this.lblTelephone.Text = "&Telephone";
			// 
			// lblAccountNo
			// 
			this.lblAccountNo.AutoSize = true;
			this.lblAccountNo.Location = new System.Drawing.Point(25, 22);
			this.lblAccountNo.Name = "lblAccountNo";
			this.lblAccountNo.Size = new System.Drawing.Size(84, 17);
			this.lblAccountNo.TabIndex = 0;
			this.lblAccountNo.Text = "&Account No.";
			// 
			// lblContact
			// 
			this.lblContact.AutoSize = true;
			this.lblContact.Location = new System.Drawing.Point(25, 222);
			this.lblContact.Name = "lblContact";
			this.lblContact.Size = new System.Drawing.Size(57, 17);
			this.lblContact.TabIndex = 14;
			this.lblContact.Text = "&Contact";
			// 
			// lblPostCode
			// 
			this.lblPostCode.AutoSize = true;
			this.lblPostCode.Location = new System.Drawing.Point(25, 190);
			this.lblPostCode.Name = "lblPostCode";
			this.lblPostCode.Size = new System.Drawing.Size(94, 17);
			this.lblPostCode.TabIndex = 12;
			this.lblPostCode.Text = "&Post Code/Zip";
			// 
			// lblState
			// 
			this.lblState.AutoSize = true;
			this.lblState.Location = new System.Drawing.Point(25, 167);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(40, 17);
			this.lblState.TabIndex = 10;
			this.lblState.Text = "Stat&e";
			// 
			// lblCity
			// 
			this.lblCity.AutoSize = true;
			this.lblCity.Location = new System.Drawing.Point(25, 142);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(32, 17);
			this.lblCity.TabIndex = 8;
			this.lblCity.Text = "C&ity";
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(25, 68);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(56, 17);
			this.lblAddress.TabIndex = 6;
			this.lblAddress.Text = "A&ddress";
			// 
			// lblPracticeNm
			// 
			this.lblPracticeNm.AutoSize = true;
			this.lblPracticeNm.Location = new System.Drawing.Point(25, 46);
			this.lblPracticeNm.Name = "lblPracticeNm";
			this.lblPracticeNm.Size = new System.Drawing.Size(95, 17);
			this.lblPracticeNm.TabIndex = 4;
			this.lblPracticeNm.Text = "Practice &Name";
			// 
			// cmbCountry
			// 
			this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCountry.Location = new System.Drawing.Point(313, 20);
			this.cmbCountry.Name = "cmbCountry";
			this.cmbCountry.Size = new System.Drawing.Size(152, 24);
			this.cmbCountry.TabIndex = 3;
			// 
			// cmdSave
			// 
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
			this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSave.Location = new System.Drawing.Point(289, 300);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(80, 27);
			this.cmdSave.TabIndex = 22;
			this.cmdSave.Text = "&Save";
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
			this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClose.Location = new System.Drawing.Point(385, 300);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 27);
			this.cmdClose.TabIndex = 23;
			this.cmdClose.Text = "Close";
			// 
			// cmbState
			// 
			this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbState.Location = new System.Drawing.Point(145, 164);
			this.cmbState.Name = "cmbState";
			this.cmbState.Size = new System.Drawing.Size(320, 24);
			this.cmbState.TabIndex = 11;
			// 
			// frmOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(492, 363);
			this.Controls.Add(this.sbFooter);
			this.Controls.Add(this.lblCountry);
			this.Controls.Add(this.txtFax);
			this.Controls.Add(this.txtPhone);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.txtPostCode);
			this.Controls.Add(this.txtContact);
			this.Controls.Add(this.txtCity);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.txtPracticeNm);
			this.Controls.Add(this.txtAccountNo);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.lblFax);
			this.Controls.Add(this.lblTelephone);
			this.Controls.Add(this.lblAccountNo);
			this.Controls.Add(this.lblContact);
			this.Controls.Add(this.lblPostCode);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.lblCity);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.lblPracticeNm);
			this.Controls.Add(this.cmbCountry);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.cmbState);
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "frmOptions";
			this.Text = "Gelcalc Options";
			this.Load += new System.EventHandler(this.frmOptions_Load);
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// Text_Prompt - display any associate _tag string on the control enter event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Text_Prompt(object sender, EventArgs e)
		{
			// Throws InvalidCastException if this handler is attached to anything other than a
			// TextBox.
			TextBox txt=(TextBox) sender;
			
			// Cleared first so a control with no Tag does not leave the previous control's prompt
			// showing.
			sbPanel1.Text=string.Empty;
			if(txt.Tag != null) sbPanel1.Text=txt.Tag.ToString();
		}
		
		/// <summary>
		/// Combo_Prompt - display any associate _tag string on the combo enter event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Combo_Prompt(object sender, EventArgs e)
		{
			ComboBox cmb=(ComboBox) sender;
			
			sbPanel1.Text=string.Empty;
			if(cmb.Tag != null) sbPanel1.Text=cmb.Tag.ToString();
		}
		
		/// <summary>
		/// Button_Prompt - display any associate _tag string on the button enter event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Prompt(object sender, EventArgs e)
		{
			Button btn=(Button) sender;
			
			sbPanel1.Text=string.Empty;
			if(btn.Tag != null) sbPanel1.Text=btn.Tag.ToString();
		}

		/// <summary>
		/// textKeyUp - on return, tab to the next control
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textKeyUp(object sender, KeyEventArgs e)
		{
			// Moving focus with a Tab also raises Validating on the control being left, so Return
			// runs the same checks as tabbing out.
			if(e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
		}

		/// <summary>
		/// cmbCountry_SelectedIndexChanged - show or hide the cmbState control
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indexes follow the order the constructor added the three countries; reordering those
			// entries must be matched here.
			switch (this.cmbCountry.SelectedIndex)
			{
				// Any other index leaves the state controls and the city label exactly as the
				// previous country set them.
				default:
					break;
				case 0:		//Australia
					cmbState.Visible=true;
					lblState.Visible=true;
					// Choosing Australia always resets the state to the first entry, discarding
					// any earlier pick, which is why frmOptions_Load restores State after Country.
					cmbState.SelectedIndex=0;
					lblCity.Text="C&ity";
					break;
				case 1:		//USA
				case 2:		//Overseas / Other
					cmbState.Visible=false;
					lblState.Visible=false;
					// The city box is reused for the state or country text when the state list is
					// hidden.
					lblCity.Text="Stat&e / Country";
					break;
			}
		}
		
		/// <summary>
		/// cmdClose_Click - close this form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// txtAccountNo_Validating - make sure the selleno account No. is valid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtAccountNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The result is ignored and e.Cancel stays false, so focus may leave an invalid field;
			// only the error icon shows.
			IsValidAccountNo();
		}
		
		/// <summary>
		/// IsValidAccountNo - make sure the selleno account No. is valid
		/// </summary>
		private bool IsValidAccountNo()
		{
			// A blank account number is allowed. Otherwise it needs at least 4 characters once
			// trimmed, as it is saved, so "123" and "123 " fail while "" and "1234" pass.
			if(txtAccountNo.Text.Trim() != string.Empty && txtAccountNo.Text.Trim().Length < 4)
			{
				// The same message is set or cleared on each call, so the icon always reflects the
				// latest check.
				errProvider.SetError(txtAccountNo,"Invalid Selleno Acccount No.");
				return(false);
			}
			errProvider.SetError(txtAccountNo,string.Empty);
			return(true);
		}
	
		/// <summary>
		/// txtPracticeNm_Validating - make sure the selleno practice is valid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtPracticeNm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			IsValidPracticeNm();
		}
		
		/// <summary>
		/// IsValidPracticeNm - make sure the selleno practice is valid
		/// </summary>
		private bool IsValidPracticeNm()
		{
			// Only whitespace counts as blank, so "  " fails and " A " passes; the saved value is
			// trimmed in cmdSave_Click.
			if(txtPracticeNm.Text.Trim()==string.Empty)
			{
				errProvider.SetError(txtPracticeNm,"Practice/Store Name is blank");
				return(false);
			}
			errProvider.SetError(txtPracticeNm,string.Empty);
			return(true);
		}
		
		/// <summary>
		/// txtEmail_Validating - make sure the email address is valid (or blank)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			IsValidEmail();
		}

		/// <summary>
		/// IsValidEmail - make sure the email address is valid (or blank)
		/// </summary>
		private bool IsValidEmail()
		{
			// The decision is handed to Program.IsValidEmailAddress on the trimmed text; this
			// method only maps its answer to the error icon.
			if(Program.IsValidEmailAddress(txtEmail.Text.Trim(), true)==false)
			{
				errProvider.SetError(txtEmail,"Email address does not appear to be valid");
				return(false);
			}
			errProvider.SetError(txtEmail,string.Empty);
			return(true);
		}
		
		/// <summary>
		/// txtPhone_Validating - make sure the Phone No. is given
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtPhone_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			IsValidPhone();
		}
		
		/// <summary>
		/// IsValidPhone - make sure the Phone No. is given
		/// </summary>
		private bool IsValidPhone()
		{
			// Any non-blank text passes; the number's format is not checked.
			if(txtPhone.Text.Trim()==string.Empty)
			{
				errProvider.SetError(txtPhone,"Telephone No. is blank");
				return(false);
			}
			errProvider.SetError(txtPhone,string.Empty);
			return(true);
		}
		
		/// <summary>
		/// frmOptions_Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmOptions_Load(object sender, System.EventArgs e)
		{	
			// Must run before sRow is read below, since every field here comes from that row.
			Program.GetSettings();
			if(!Program.sRow.IsAccountNoNull()) txtAccountNo.Text=Program.sRow.AccountNo;
			if(!Program.sRow.IsPracticeNmNull()) txtPracticeNm.Text=Program.sRow.PracticeNm;
			// Setting the country can raise cmbCountry_SelectedIndexChanged, which resets the
			// state for Australia, so State must be restored after this line, not before.
			if(!Program.sRow.IsCountryNull()) cmbCountry.SelectedItem=Program.sRow.Country;
			if(!Program.sRow.IsAddressNull()) txtAddress.Text=Program.sRow.Address;
			if(!Program.sRow.IsCityNull()) txtCity.Text=Program.sRow.City;
			if(!Program.sRow.IsStateNull()) cmbState.SelectedItem=Program.sRow.State;
			if(!Program.sRow.IsPostCodeNull()) txtPostCode.Text=Program.sRow.PostCode;
			if(!Program.sRow.IsContactNull()) txtContact.Text=Program.sRow.Contact;
			if(!Program.sRow.IsEmailNull()) txtEmail.Text=Program.sRow.Email;
			if(!Program.sRow.IsPhoneNull()) txtPhone.Text=Program.sRow.Phone;
			// Null columns leave the control at its constructor default, for example the first
			// country and state.
			if(!Program.sRow.IsFaxNull()) txtFax.Text=Program.sRow.Fax;
		}
		
		/// <summary>
		/// cmdSave_Click - validate the data entered & then save it
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdSave_Click(object sender, EventArgs e)
		{
			bool valid=true;
			
			// The && chain stops at the first failure, so later checks are not run and their icons
			// are not updated; with both the practice name and the phone blank, only the practice
			// name gets a marker.
			valid=IsValidAccountNo();
			valid=valid && IsValidPracticeNm();
			valid=valid && IsValidEmail();
			valid=valid && IsValidPhone();
			if(valid)
			{											//if all controls pass validation
				// Values are trimmed as saved, matching the trimmed lengths checked in
				// IsValidAccountNo.
				Program.sRow.AccountNo=this.txtAccountNo.Text.Trim();
				Program.sRow.PracticeNm=this.txtPracticeNm.Text.Trim();
				Program.sRow.Address=this.txtAddress.Text.Trim();
				Program.sRow.City=this.txtCity.Text.Trim();
				// State is cleared first and filled only for Australia, the only country that shows
				// cmbState. Any other country saves an empty State.
				Program.sRow.State=string.Empty;
				Program.sRow.Country=this.cmbCountry.SelectedItem.ToString();
				// State is filled only when Australia is selected; any other country keeps the
				// empty State set just above.
				if(cmbCountry.SelectedIndex==0) Program.sRow.State=this.cmbState.SelectedItem.ToString();
				Program.sRow.PostCode=this.txtPostCode.Text.Trim();
				Program.sRow.Contact=this.txtContact.Text.Trim();
				Program.sRow.Email=this.txtEmail.Text.Trim();
				Program.sRow.Phone=this.txtPhone.Text.Trim();
				Program.sRow.Fax=this.txtFax.Text.Trim();
				
				//Save our new setting
				Program.xDS.AcceptChanges();
				// IgnoreSchema writes only the data, not the dataset's schema, to the path
				// Program.GetConfigPathNm returns.
				Program.xDS.WriteXml(Program.GetConfigPathNm(), System.Data.XmlWriteMode.IgnoreSchema);
				// The form closes only after a successful save; on failure it stays open for
				// correction.
				Close();
			}
			else
			{
				// Invalid fields already carry errProvider icons from the checks above; this
				// message only points the user to them.
				Program.MsgBox(this, "Please correct the data entered & then Click Save !");
			}
		}
		
		#region Members
		
		/// <summary>
		/// Container created in InitializeComponent and released in Dispose; it holds errProvider.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.StatusBar sbFooter;
		private System.Windows.Forms.StatusBarPanel sbPanel1;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.TextBox txtFax;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtPostCode;
		private System.Windows.Forms.TextBox txtContact;
		private System.Windows.Forms.TextBox txtCity;
		private System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.ErrorProvider errProvider;
		private System.Windows.Forms.TextBox txtPracticeNm;
		private System.Windows.Forms.TextBox txtAccountNo;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.Label lblTelephone;
		private System.Windows.Forms.Label lblAccountNo;
		private System.Windows.Forms.Label lblContact;
		private System.Windows.Forms.Label lblPostCode;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label lblPracticeNm;
		private System.Windows.Forms.ComboBox cmbCountry;
		/// <summary>
		/// Internal rather than private, so code elsewhere in the assembly can reach the Save and
		/// Close buttons.
		/// </summary>
		internal System.Windows.Forms.Button cmdSave;
		internal System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.ComboBox cmbState;
		
		#endregion
	}
}
