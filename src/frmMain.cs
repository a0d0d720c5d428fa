namespace Gelcalc
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Deployment;
	
	/// <summary>
	/// PROGRAM: GELCALC.EXE
	/// 
	/// DESCRIPTION:
	/// 
	/// Windows Based Application to help calculate and arrive at the proper lens
	/// design for Soft and Hard (Rigid Gas Permeable) corneal contact lenses recommended
	/// for use by Selleno Lab. 
	/// 
	/// DATA USED:
	/// 
	/// 1. Table "Print" built for each order with fields:
	///  
	///  	AccountNo - Selleno A/c no assigned to client
	///  	PracticeNm - Client Name
	///  	Address - Client Address
	///  	Contact - Client Contact
	///  	Phone - 24 hour Phone
	///  	Fax - Fax No 
	///  	Email - Email Id 
	/// 	Reference - Generic "reference" identifying the Patient / Contact lens
	/// 	Material_RT - Contact lens material for right eye
	/// 	BaseCurve_RT - Base Curve for right eye
	/// 	Dia_RT - Diameter for right eye
	/// 	Rx_RT - Power for right eye
	/// 	Tint_RT - Tint for right eye ( for Soft contacts )
	/// 	SpecRx_RT - Spec Rx for right eye
	/// 	KReadings_RT - K Readings for right eye
	/// 	Material_LT - Contact lens material for left eye
	/// 	BaseCurve_LT - Base Curve for left eye
	/// 	Dia_LT - Diameter for left eye
	/// 	Rx_LT - Power for left eye
	/// 	Tint_LT - Tint for left eye ( for Soft contacts )
	/// 	SpecRx_LT - Spec Rx for left eye
	/// 	KReadings_LT - K Readings for left eye
	///		SplInstr - Any Special Instructions 	
	/// 
	/// 2. LensOrder.rdl report, fed with the "Print" table above
	/// 
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuFile1;
		private System.Windows.Forms.MenuItem mnuFile2;
		private System.Windows.Forms.MenuItem mnuFile3;
		private System.Windows.Forms.MenuItem mnuUtilities;
		private System.Windows.Forms.MenuItem mnuUtilities1;
		private System.Windows.Forms.MenuItem mnuUtilities2;
		private System.Windows.Forms.MenuItem mnuUtilities3;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuHelp1;
		private System.Windows.Forms.MenuItem mnuHelp2;
		private System.Windows.Forms.MenuItem mnuHelp3;
		private System.Windows.Forms.Panel pnlResult;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPowerLT;
		private System.Windows.Forms.TextBox txtDiaLT;
		private System.Windows.Forms.TextBox txtBCLT;
		private System.Windows.Forms.TextBox txtPowerRT;
		private System.Windows.Forms.TextBox txtDiaRT;
		private System.Windows.Forms.TextBox txtBCRT;
		private System.Windows.Forms.Label lblPower;
		private System.Windows.Forms.Label lblDia;
		private System.Windows.Forms.Label lblBC;
		private System.Windows.Forms.ComboBox cmbDesignLT;
		private System.Windows.Forms.ComboBox cmbDesignRT;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblVertexDist;
		private System.Windows.Forms.TextBox txtVertexDist;
		private System.Windows.Forms.Label lblSplInstr;
		private System.Windows.Forms.TextBox txtSplInstr;
		private System.Windows.Forms.Label lblaLT;
		private System.Windows.Forms.Label lblxLT;
		private System.Windows.Forms.TextBox txtAxLT;
		private System.Windows.Forms.TextBox txtCylLT;
		private System.Windows.Forms.TextBox txtRx1LT;
		private System.Windows.Forms.TextBox txtKRDiop2LT;
		private System.Windows.Forms.TextBox txtKR2LT;
		private System.Windows.Forms.TextBox txtKRDiop1LT;
		private System.Windows.Forms.TextBox txtKAxLT;
		private System.Windows.Forms.TextBox txtKR1LT;
		internal System.Windows.Forms.Button cmdClear;
		private System.Windows.Forms.ToolBarButton tbUtils1;
		private System.Windows.Forms.ToolBarButton tbSep1;
		internal System.Windows.Forms.Button cmdPrint;
		private System.Windows.Forms.ToolBarButton tbUtils2;
		internal System.Windows.Forms.Button cmdCalc;
		private System.Windows.Forms.ToolBarButton tbUtils3;
		private System.Windows.Forms.ImageList imgToolBar;
		private System.Windows.Forms.ToolBarButton tbHelp;
		private System.Windows.Forms.ToolBarButton tbSep2;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton tbFile1;
		private System.Windows.Forms.CheckBox chkEyeLT;
		private System.Windows.Forms.StatusBarPanel sbPanel3;
		private System.Windows.Forms.StatusBarPanel sbPanel1;
		private System.Windows.Forms.StatusBarPanel sbPanel2;
		private System.Windows.Forms.CheckBox chkEyeRT;
		private System.Windows.Forms.ComboBox cmbTintLT;
		private System.Windows.Forms.ComboBox cmbTintRT;
		private System.Windows.Forms.ComboBox cmbMaterialLT;
		private System.Windows.Forms.Label lblaRT;
		private System.Windows.Forms.Label lblxRT;
		private System.Windows.Forms.TextBox txtAxRT;
		private System.Windows.Forms.TextBox txtCylRT;
		private System.Windows.Forms.TextBox txtRx1RT;
		private System.Windows.Forms.TextBox txtKRDiop2RT;
		private System.Windows.Forms.TextBox txtKR2RT;
		private System.Windows.Forms.TextBox txtKRDiop1RT;
		private System.Windows.Forms.TextBox txtKAxRT;
		private System.Windows.Forms.TextBox txtKR1RT;
		private System.Windows.Forms.ComboBox cmbMaterialRT;
		private System.Windows.Forms.ErrorProvider errProvider;
		internal System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Label lblTint;
		private System.Windows.Forms.Label lblLensMaterial;
		private System.Windows.Forms.ComboBox cmbLensType;
		private System.Windows.Forms.Label lblLensType;
		private System.Windows.Forms.TextBox txtPatient;
		private System.Windows.Forms.Label lblSpecRx;
		private System.Windows.Forms.Label lblKReading;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.StatusBar sbFooter;
		
		/// <summary>
		/// Private Form Level Declarations
		/// </summary>
		private frmAbout frmAbout;
		private frmDiop2Mm frmDiop2Mm;
		private frmOptions frmOptions;
		private frmObCyl frmObCyl;
		private frmRx2Bvp frmRx2Bvp;
		private frmHelp frmHelp;
		private frmRDLView frmRDLView;
		
		/// <summary>
		/// PROPERTY: Dispose
		/// 
		/// PURPOSE:
		/// 
		/// Overridden Dispose Method to cleanup resources held by the Form.
		/// </summary>
		/// <remarks></remarks>
		protected override void Dispose(bool disposing)
		{
			// components owns the main menu, image list and error provider created with it. The
			// controls themselves are disposed by the base class.
			if (disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// PROPERTY: InitializeComponent
		/// 
		/// PURPOSE:
		/// 
		/// Designer Generated Code Here
		/// </summary>
		/// <remarks></remarks>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.mnuMain = new System.Windows.Forms.MainMenu(this.components);
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuFile1 = new System.Windows.Forms.MenuItem();
			this.mnuFile2 = new System.Windows.Forms.MenuItem();
			this.mnuFile3 = new System.Windows.Forms.MenuItem();
			this.mnuUtilities = new System.Windows.Forms.MenuItem();
			this.mnuUtilities1 = new System.Windows.Forms.MenuItem();
			this.mnuUtilities2 = new System.Windows.Forms.MenuItem();
			this.mnuUtilities3 = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelp1 = new System.Windows.Forms.MenuItem();
			this.mnuHelp2 = new System.Windows.Forms.MenuItem();
			this.mnuHelp3 = new System.Windows.Forms.MenuItem();
			this.pnlResult = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPowerLT = new System.Windows.Forms.TextBox();
			this.txtDiaLT = new System.Windows.Forms.TextBox();
			this.txtBCLT = new System.Windows.Forms.TextBox();
			this.txtPowerRT = new System.Windows.Forms.TextBox();
			this.txtDiaRT = new System.Windows.Forms.TextBox();
			this.txtBCRT = new System.Windows.Forms.TextBox();
			this.lblPower = new System.Windows.Forms.Label();
			this.lblDia = new System.Windows.Forms.Label();
			this.lblBC = new System.Windows.Forms.Label();
			this.cmbDesignLT = new System.Windows.Forms.ComboBox();
			this.cmbDesignRT = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblVertexDist = new System.Windows.Forms.Label();
			this.txtVertexDist = new System.Windows.Forms.TextBox();
			this.lblSplInstr = new System.Windows.Forms.Label();
			this.txtSplInstr = new System.Windows.Forms.TextBox();
			this.lblaLT = new System.Windows.Forms.Label();
			this.lblxLT = new System.Windows.Forms.Label();
			this.txtAxLT = new System.Windows.Forms.TextBox();
			this.txtCylLT = new System.Windows.Forms.TextBox();
			this.txtRx1LT = new System.Windows.Forms.TextBox();
			this.txtKRDiop2LT = new System.Windows.Forms.TextBox();
			this.txtKR2LT = new System.Windows.Forms.TextBox();
			this.txtKRDiop1LT = new System.Windows.Forms.TextBox();
			this.txtKAxLT = new System.Windows.Forms.TextBox();
			this.txtKR1LT = new System.Windows.Forms.TextBox();
			this.cmdClear = new System.Windows.Forms.Button();
			this.tbUtils1 = new System.Windows.Forms.ToolBarButton();
			this.tbSep1 = new System.Windows.Forms.ToolBarButton();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.tbUtils2 = new System.Windows.Forms.ToolBarButton();
			this.cmdCalc = new System.Windows.Forms.Button();
			this.tbUtils3 = new System.Windows.Forms.ToolBarButton();
			this.imgToolBar = new System.Windows.Forms.ImageList(this.components);
			this.tbHelp = new System.Windows.Forms.ToolBarButton();
			this.tbSep2 = new System.Windows.Forms.ToolBarButton();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tbFile1 = new System.Windows.Forms.ToolBarButton();
			this.chkEyeLT = new System.Windows.Forms.CheckBox();
			this.sbPanel3 = new System.Windows.Forms.StatusBarPanel();
			this.sbPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.sbPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.chkEyeRT = new System.Windows.Forms.CheckBox();
			this.cmbTintLT = new System.Windows.Forms.ComboBox();
			this.cmbTintRT = new System.Windows.Forms.ComboBox();
			this.cmbMaterialLT = new System.Windows.Forms.ComboBox();
			this.lblaRT = new System.Windows.Forms.Label();
			this.lblxRT = new System.Windows.Forms.Label();
			this.txtAxRT = new System.Windows.Forms.TextBox();
			this.txtCylRT = new System.Windows.Forms.TextBox();
			this.txtRx1RT = new System.Windows.Forms.TextBox();
			this.txtKRDiop2RT = new System.Windows.Forms.TextBox();
			this.txtKR2RT = new System.Windows.Forms.TextBox();
			this.txtKRDiop1RT = new System.Windows.Forms.TextBox();
			this.txtKAxRT = new System.Windows.Forms.TextBox();
			this.txtKR1RT = new System.Windows.Forms.TextBox();
			this.cmbMaterialRT = new System.Windows.Forms.ComboBox();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.cmdClose = new System.Windows.Forms.Button();
			this.lblTint = new System.Windows.Forms.Label();
			this.lblLensMaterial = new System.Windows.Forms.Label();
			this.cmbLensType = new System.Windows.Forms.ComboBox();
			this.lblLensType = new System.Windows.Forms.Label();
			this.txtPatient = new System.Windows.Forms.TextBox();
			this.lblSpecRx = new System.Windows.Forms.Label();
			this.lblKReading = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.sbFooter = new System.Windows.Forms.StatusBar();
			this.pnlResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuFile,
																					this.mnuUtilities,
																					this.mnuHelp});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.mnuFile1,
																				this.mnuFile2,
																				this.mnuFile3});
			this.mnuFile.Text = "&File";
			// 
			// mnuFile1
			// 
			this.mnuFile1.Index = 0;
			this.mnuFile1.Text = "&Options";
			// 
			// mnuFile2
			// 
			this.mnuFile2.Index = 1;
			this.mnuFile2.Text = "-";
			// 
			// mnuFile3
			// 
			this.mnuFile3.Index = 2;
			this.mnuFile3.Text = "E&xit";
			// 
			// mnuUtilities
			// 
			this.mnuUtilities.Index = 1;
			this.mnuUtilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuUtilities1,
																						 this.mnuUtilities2,
																						 this.mnuUtilities3});
			this.mnuUtilities.Text = "&Utilities";
			// 
			// mnuUtilities1
			// 
			this.mnuUtilities1.Index = 0;
			this.mnuUtilities1.Text = "Convert Dioptres to MMs";
			// 
			// mnuUtilities2
			// 
			this.mnuUtilities2.Index = 1;
			this.mnuUtilities2.Text = "Convert Spec Rx to BVP";
			// 
			// mnuUtilities3
			// 
			this.mnuUtilities3.Index = 2;
			this.mnuUtilities3.Text = "Oblique Cylinder Calculator";
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 2;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuHelp1,
																					this.mnuHelp2,
																					this.mnuHelp3});
			this.mnuHelp.Text = "Help";
			// 
			// mnuHelp1
			// 
			this.mnuHelp1.Index = 0;
			this.mnuHelp1.Text = "Contents";
			// 
			// mnuHelp2
			// 
			this.mnuHelp2.Index = 1;
			this.mnuHelp2.Text = "-";
			// 
			// mnuHelp3
			// 
			this.mnuHelp3.Index = 2;
			this.mnuHelp3.Text = "About"; 
			// 
			// pnlResult
			// 
			this.pnlResult.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.pnlResult.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label2,
																					this.txtPowerLT,
																					this.txtDiaLT,
																					this.txtBCLT,
																					this.txtPowerRT,
																					this.txtDiaRT,
																					this.txtBCRT,
																					this.lblPower,
																					this.lblDia,
																					this.lblBC});
			this.pnlResult.Location = new System.Drawing.Point(8, 424);
			this.pnlResult.Name = "pnlResult";
			this.pnlResult.Size = new System.Drawing.Size(578, 100);
			this.pnlResult.TabIndex = 93;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Font = new System.Drawing.Font("Arial", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(352, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(3, 80);
			this.label2.TabIndex = 48;
			this.label2.Text = "label2";
			// 
			// txtPowerLT
			// 
			this.txtPowerLT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.txtPowerLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPowerLT.Location = new System.Drawing.Point(424, 64);
			this.txtPowerLT.Name = "txtPowerLT";
			this.txtPowerLT.ReadOnly = true;
			this.txtPowerLT.Size = new System.Drawing.Size(144, 23);
			this.txtPowerLT.TabIndex = 47;
			this.txtPowerLT.Text = "";
			this.txtPowerLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDiaLT
			// 
			this.txtDiaLT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.txtDiaLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDiaLT.Location = new System.Drawing.Point(424, 40);
			this.txtDiaLT.Name = "txtDiaLT";
			this.txtDiaLT.ReadOnly = true;
			this.txtDiaLT.Size = new System.Drawing.Size(144, 23);
			this.txtDiaLT.TabIndex = 46;
			this.txtDiaLT.Text = "";
			this.txtDiaLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtBCLT
			// 
			this.txtBCLT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.txtBCLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtBCLT.Location = new System.Drawing.Point(424, 16);
			this.txtBCLT.Name = "txtBCLT";
			this.txtBCLT.ReadOnly = true;
			this.txtBCLT.Size = new System.Drawing.Size(144, 23);
			this.txtBCLT.TabIndex = 45;
			this.txtBCLT.Text = "";
			this.txtBCLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtPowerRT
			// 
			this.txtPowerRT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.txtPowerRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPowerRT.Location = new System.Drawing.Point(144, 64);
			this.txtPowerRT.Name = "txtPowerRT";
			this.txtPowerRT.ReadOnly = true;
			this.txtPowerRT.Size = new System.Drawing.Size(144, 23);
			this.txtPowerRT.TabIndex = 44;
			this.txtPowerRT.Text = "";
			this.txtPowerRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDiaRT
			// 
			this.txtDiaRT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.txtDiaRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDiaRT.Location = new System.Drawing.Point(144, 40);
			this.txtDiaRT.Name = "txtDiaRT";
			this.txtDiaRT.ReadOnly = true;
			this.txtDiaRT.Size = new System.Drawing.Size(144, 23);
			this.txtDiaRT.TabIndex = 43;
			this.txtDiaRT.Text = "";
			this.txtDiaRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtBCRT
			// 
			this.txtBCRT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.txtBCRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtBCRT.Location = new System.Drawing.Point(144, 16);
			this.txtBCRT.Name = "txtBCRT";
			this.txtBCRT.ReadOnly = true;
			this.txtBCRT.Size = new System.Drawing.Size(144, 23);
			this.txtBCRT.TabIndex = 42;
			this.txtBCRT.Text = "";
			this.txtBCRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblPower
			// 
			this.lblPower.AutoSize = true;
			this.lblPower.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPower.Location = new System.Drawing.Point(12, 64);
			this.lblPower.Name = "lblPower";
			this.lblPower.Size = new System.Drawing.Size(52, 17);
			this.lblPower.TabIndex = 41;
			this.lblPower.Text = "Power";
			// 
			// lblDia
			// 
			this.lblDia.AutoSize = true;
			this.lblDia.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDia.Location = new System.Drawing.Point(12, 40);
			this.lblDia.Name = "lblDia";
			this.lblDia.Size = new System.Drawing.Size(70, 17);
			this.lblDia.TabIndex = 40;
			this.lblDia.Text = "Diameter";
			// 
			// lblBC
			// 
			this.lblBC.AutoSize = true;
			this.lblBC.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBC.Location = new System.Drawing.Point(12, 16);
			this.lblBC.Name = "lblBC";
			this.lblBC.Size = new System.Drawing.Size(86, 17);
			this.lblBC.TabIndex = 39;
			this.lblBC.Text = "Base Curve";
			// 
			// cmbDesignLT
			// 
			this.cmbDesignLT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.cmbDesignLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDesignLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbDesignLT.Location = new System.Drawing.Point(404, 260);
			this.cmbDesignLT.Name = "cmbDesignLT";
			this.cmbDesignLT.Size = new System.Drawing.Size(172, 24);
			this.cmbDesignLT.TabIndex = 83;
			// 
			// cmbDesignRT
			// 
			this.cmbDesignRT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.cmbDesignRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDesignRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbDesignRT.Location = new System.Drawing.Point(152, 260);
			this.cmbDesignRT.Name = "cmbDesignRT";
			this.cmbDesignRT.Size = new System.Drawing.Size(172, 24);
			this.cmbDesignRT.TabIndex = 80;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(360, 248);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(3, 40);
			this.label1.TabIndex = 89;
			this.label1.Text = "label1";
			// 
			// lblVertexDist
			// 
			this.lblVertexDist.AutoSize = true;
			this.lblVertexDist.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVertexDist.Location = new System.Drawing.Point(454, 56);
			this.lblVertexDist.Name = "lblVertexDist";
			this.lblVertexDist.Size = new System.Drawing.Size(79, 17);
			this.lblVertexDist.TabIndex = 48;
			this.lblVertexDist.Text = "&Vertex Dist.";
			// 
			// txtVertexDist
			// 
			this.txtVertexDist.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtVertexDist.Location = new System.Drawing.Point(536, 53);
			this.txtVertexDist.MaxLength = 7;
			this.txtVertexDist.Name = "txtVertexDist";
			this.txtVertexDist.Size = new System.Drawing.Size(40, 23);
			this.txtVertexDist.TabIndex = 49;
			this.txtVertexDist.Text = "";
			this.txtVertexDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSplInstr
			// 
			this.lblSplInstr.AutoSize = true;
			this.lblSplInstr.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSplInstr.Location = new System.Drawing.Point(16, 304);
			this.lblSplInstr.Name = "lblSplInstr";
			this.lblSplInstr.Size = new System.Drawing.Size(125, 17);
			this.lblSplInstr.TabIndex = 84;
			this.lblSplInstr.Text = "Special &Instructions";
			// 
			// txtSplInstr
			// 
			this.txtSplInstr.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSplInstr.Location = new System.Drawing.Point(152, 304);
			this.txtSplInstr.Multiline = true;
			this.txtSplInstr.Name = "txtSplInstr";
			this.txtSplInstr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSplInstr.Size = new System.Drawing.Size(424, 80);
			this.txtSplInstr.TabIndex = 85;
			this.txtSplInstr.Text = "";
			// 
			// lblaLT
			// 
			this.lblaLT.AutoSize = true;
			this.lblaLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblaLT.Location = new System.Drawing.Point(460, 162);
			this.lblaLT.Name = "lblaLT";
			this.lblaLT.Size = new System.Drawing.Size(16, 17);
			this.lblaLT.TabIndex = 69;
			this.lblaLT.Text = "X"; 
			// 
			// lblxLT
			// 
			this.lblxLT.AutoSize = true;
			this.lblxLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblxLT.Location = new System.Drawing.Point(460, 138);
			this.lblxLT.Name = "lblxLT";
			this.lblxLT.Size = new System.Drawing.Size(16, 17);
			this.lblxLT.TabIndex = 66;
			this.lblxLT.Text = "X";
			// 
			// txtAxLT
			// 
			this.txtAxLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAxLT.Location = new System.Drawing.Point(480, 136);
			this.txtAxLT.Name = "txtAxLT";
			this.txtAxLT.Size = new System.Drawing.Size(48, 23);
			this.txtAxLT.TabIndex = 67;
			this.txtAxLT.Text = "";
			this.txtAxLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCylLT
			// 
			this.txtCylLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCylLT.Location = new System.Drawing.Point(408, 136);
			this.txtCylLT.Name = "txtCylLT";
			this.txtCylLT.Size = new System.Drawing.Size(48, 23);
			this.txtCylLT.TabIndex = 65;
			this.txtCylLT.Text = "";
			this.txtCylLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtRx1LT
			// 
			this.txtRx1LT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRx1LT.Location = new System.Drawing.Point(408, 111);
			this.txtRx1LT.Name = "txtRx1LT";
			this.txtRx1LT.Size = new System.Drawing.Size(48, 23);
			this.txtRx1LT.TabIndex = 64;
			this.txtRx1LT.Text = "";
			this.txtRx1LT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKRDiop2LT
			// 
			this.txtKRDiop2LT.BackColor = System.Drawing.SystemColors.Control;
			this.txtKRDiop2LT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKRDiop2LT.Location = new System.Drawing.Point(528, 184);
			this.txtKRDiop2LT.Name = "txtKRDiop2LT";
			this.txtKRDiop2LT.ReadOnly = true;
			this.txtKRDiop2LT.Size = new System.Drawing.Size(48, 23);
			this.txtKRDiop2LT.TabIndex = 73;
			this.txtKRDiop2LT.TabStop = false;
			this.txtKRDiop2LT.Text = "";
			this.txtKRDiop2LT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKR2LT
			// 
			this.txtKR2LT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKR2LT.Location = new System.Drawing.Point(408, 184);
			this.txtKR2LT.Name = "txtKR2LT";
			this.txtKR2LT.Size = new System.Drawing.Size(48, 23);
			this.txtKR2LT.TabIndex = 72;
			this.txtKR2LT.Text = "";
			this.txtKR2LT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKRDiop1LT
			// 
			this.txtKRDiop1LT.BackColor = System.Drawing.SystemColors.Control;
			this.txtKRDiop1LT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKRDiop1LT.Location = new System.Drawing.Point(528, 160);
			this.txtKRDiop1LT.Name = "txtKRDiop1LT";
			this.txtKRDiop1LT.ReadOnly = true;
			this.txtKRDiop1LT.Size = new System.Drawing.Size(48, 23);
			this.txtKRDiop1LT.TabIndex = 71;
			this.txtKRDiop1LT.TabStop = false;
			this.txtKRDiop1LT.Text = "";
			this.txtKRDiop1LT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKAxLT
			// 
			this.txtKAxLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKAxLT.Location = new System.Drawing.Point(480, 160);
			this.txtKAxLT.Name = "txtKAxLT";
			this.txtKAxLT.Size = new System.Drawing.Size(48, 23);
			this.txtKAxLT.TabIndex = 70;
			this.txtKAxLT.Text = "";
			this.txtKAxLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKR1LT
			// 
			this.txtKR1LT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKR1LT.Location = new System.Drawing.Point(408, 160);
			this.txtKR1LT.Name = "txtKR1LT";
			this.txtKR1LT.Size = new System.Drawing.Size(48, 23);
			this.txtKR1LT.TabIndex = 68;
			this.txtKR1LT.Text = "";
			this.txtKR1LT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmdClear
			// 
			this.cmdClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClear.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClear.Location = new System.Drawing.Point(400, 392);
			this.cmdClear.Name = "cmdClear";
			this.cmdClear.Size = new System.Drawing.Size(80, 27);
			this.cmdClear.TabIndex = 90;
			this.cmdClear.Text = "Clear";
			this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
			// 
			// tbUtils1
			// 
			this.tbUtils1.ImageIndex = 2;
			this.tbUtils1.Name = "tbUtils1";
			this.tbUtils1.ToolTipText = "Dioptres to MM";
			// 
			// tbSep1
			// 
			this.tbSep1.Name = "tbSep1";
			this.tbSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// cmdPrint
			// 
			this.cmdPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdPrint.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
			this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdPrint.Location = new System.Drawing.Point(264, 392);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(80, 27);
			this.cmdPrint.TabIndex = 88;
			this.cmdPrint.Text = "&Print";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// tbUtils2
			// 
			this.tbUtils2.ImageIndex = 3;
			this.tbUtils2.Name = "tbUtils2";
			this.tbUtils2.ToolTipText = "Spec Rx to BVP";
			// 
			// cmdCalc
			// 
			this.cmdCalc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCalc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCalc.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdCalc.Location = new System.Drawing.Point(152, 392);
			this.cmdCalc.Name = "cmdCalc";
			this.cmdCalc.Size = new System.Drawing.Size(104, 27);
			this.cmdCalc.TabIndex = 86;
			this.cmdCalc.Text = "Calculate (F5)";
			this.cmdCalc.Click += new System.EventHandler(this.cmdCalc_Click);
			// 
			// tbUtils3
			// 
			this.tbUtils3.ImageIndex = 1;
			this.tbUtils3.Name = "tbUtils3";
			this.tbUtils3.ToolTipText = "Oblique Cylinder Calculator";
			// 
			// imgToolBar
			// 
			this.imgToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgToolBar.ImageStream")));
			this.imgToolBar.TransparentColor = System.Drawing.Color.Transparent;
			this.imgToolBar.Images.SetKeyName(0, "");
			this.imgToolBar.Images.SetKeyName(1, "");
			this.imgToolBar.Images.SetKeyName(2, "");
			this.imgToolBar.Images.SetKeyName(3, "");
			this.imgToolBar.Images.SetKeyName(4, "");
			// 
			// tbHelp
			// 
			this.tbHelp.ImageIndex = 0;
			this.tbHelp.Name = "tbHelp";
			this.tbHelp.ToolTipText = "Help";
			this.tbHelp.Visible = false;
			// 
			// tbSep2
			// 
			this.tbSep2.Name = "tbSep2";
			this.tbSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbFile1,
																						this.tbSep1,
																						this.tbUtils1,
																						this.tbUtils2,
																						this.tbUtils3,
																						this.tbSep2,
																						this.tbHelp});
			this.toolBar1.ButtonSize = new System.Drawing.Size(26, 26);
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.imgToolBar;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(594, 44);
			this.toolBar1.TabIndex = 94;
			// 
			// tbFile1
			// 
			this.tbFile1.ImageIndex = 4;
			this.tbFile1.Name = "tbFile1";
			this.tbFile1.ToolTipText = "Options";
			// 
			// chkEyeLT
			// 
			this.chkEyeLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkEyeLT.Location = new System.Drawing.Point(448, 80);
			this.chkEyeLT.Name = "chkEyeLT";
			this.chkEyeLT.Size = new System.Drawing.Size(100, 24);
			this.chkEyeLT.TabIndex = 51;
			this.chkEyeLT.Text = "&Left Eye";
			this.chkEyeLT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sbPanel3
			// 
			this.sbPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.sbPanel3.Name = "sbPanel3";
			this.sbPanel3.Width = 10;
			// 
			// sbPanel1
			// 
			this.sbPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbPanel1.Name = "sbPanel1";
			this.sbPanel1.Width = 574;
			// 
			// sbPanel2
			// 
			this.sbPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.sbPanel2.Name = "sbPanel2";
			this.sbPanel2.Width = 10;
			// 
			// chkEyeRT
			// 
			this.chkEyeRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkEyeRT.Location = new System.Drawing.Point(192, 80);
			this.chkEyeRT.Name = "chkEyeRT";
			this.chkEyeRT.Size = new System.Drawing.Size(100, 24);
			this.chkEyeRT.TabIndex = 50;
			this.chkEyeRT.Text = "&Right Eye";
			this.chkEyeRT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmbTintLT
			// 
			this.cmbTintLT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.cmbTintLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTintLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbTintLT.Location = new System.Drawing.Point(404, 259);
			this.cmbTintLT.Name = "cmbTintLT";
			this.cmbTintLT.Size = new System.Drawing.Size(148, 24);
			this.cmbTintLT.TabIndex = 82;
			// 
			// cmbTintRT
			// 
			this.cmbTintRT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.cmbTintRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTintRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbTintRT.Location = new System.Drawing.Point(152, 259);
			this.cmbTintRT.Name = "cmbTintRT";
			this.cmbTintRT.Size = new System.Drawing.Size(144, 24);
			this.cmbTintRT.TabIndex = 79;
			// 
			// cmbMaterialLT
			// 
			this.cmbMaterialLT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.cmbMaterialLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaterialLT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbMaterialLT.Location = new System.Drawing.Point(404, 236);
			this.cmbMaterialLT.Name = "cmbMaterialLT";
			this.cmbMaterialLT.Size = new System.Drawing.Size(172, 24);
			this.cmbMaterialLT.TabIndex = 81;
			// 
			// lblaRT
			// 
			this.lblaRT.AutoSize = true;
			this.lblaRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblaRT.Location = new System.Drawing.Point(204, 162);
			this.lblaRT.Name = "lblaRT";
			this.lblaRT.Size = new System.Drawing.Size(16, 17);
			this.lblaRT.TabIndex = 59;
			this.lblaRT.Text = "X";
			// 
			// lblxRT
			// 
			this.lblxRT.AutoSize = true;
			this.lblxRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblxRT.Location = new System.Drawing.Point(204, 139);
			this.lblxRT.Name = "lblxRT";
			this.lblxRT.Size = new System.Drawing.Size(16, 17);
			this.lblxRT.TabIndex = 55;
			this.lblxRT.Text = "X";
			// 
			// txtAxRT
			// 
			this.txtAxRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAxRT.Location = new System.Drawing.Point(224, 136);
			this.txtAxRT.Name = "txtAxRT";
			this.txtAxRT.Size = new System.Drawing.Size(48, 23);
			this.txtAxRT.TabIndex = 56;
			this.txtAxRT.Text = "";
			this.txtAxRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCylRT
			// 
			this.txtCylRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCylRT.Location = new System.Drawing.Point(152, 136);
			this.txtCylRT.Name = "txtCylRT";
			this.txtCylRT.Size = new System.Drawing.Size(48, 23);
			this.txtCylRT.TabIndex = 54;
			this.txtCylRT.Text = "";
			this.txtCylRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtRx1RT
			// 
			this.txtRx1RT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRx1RT.Location = new System.Drawing.Point(152, 111);
			this.txtRx1RT.Name = "txtRx1RT";
			this.txtRx1RT.Size = new System.Drawing.Size(48, 23);
			this.txtRx1RT.TabIndex = 53;
			this.txtRx1RT.Text = "";
			this.txtRx1RT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKRDiop2RT
			// 
			this.txtKRDiop2RT.BackColor = System.Drawing.SystemColors.Control;
			this.txtKRDiop2RT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKRDiop2RT.Location = new System.Drawing.Point(272, 184);
			this.txtKRDiop2RT.Name = "txtKRDiop2RT";
			this.txtKRDiop2RT.ReadOnly = true;
			this.txtKRDiop2RT.Size = new System.Drawing.Size(48, 23);
			this.txtKRDiop2RT.TabIndex = 63;
			this.txtKRDiop2RT.TabStop = false;
			this.txtKRDiop2RT.Text = "";
			this.txtKRDiop2RT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKR2RT
			// 
			this.txtKR2RT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKR2RT.Location = new System.Drawing.Point(152, 184);
			this.txtKR2RT.Name = "txtKR2RT";
			this.txtKR2RT.Size = new System.Drawing.Size(48, 23);
			this.txtKR2RT.TabIndex = 62;
			this.txtKR2RT.Text = "";
			this.txtKR2RT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKRDiop1RT
			// 
			this.txtKRDiop1RT.BackColor = System.Drawing.SystemColors.Control;
			this.txtKRDiop1RT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKRDiop1RT.Location = new System.Drawing.Point(272, 160);
			this.txtKRDiop1RT.Name = "txtKRDiop1RT";
			this.txtKRDiop1RT.ReadOnly = true;
			this.txtKRDiop1RT.Size = new System.Drawing.Size(48, 23);
			this.txtKRDiop1RT.TabIndex = 61;
			this.txtKRDiop1RT.TabStop = false;
			this.txtKRDiop1RT.Text = "";
			this.txtKRDiop1RT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKAxRT
			// 
			this.txtKAxRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKAxRT.Location = new System.Drawing.Point(224, 160);
			this.txtKAxRT.Name = "txtKAxRT";
			this.txtKAxRT.Size = new System.Drawing.Size(48, 23);
			this.txtKAxRT.TabIndex = 60;
			this.txtKAxRT.Text = "";
			this.txtKAxRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKR1RT
			// 
			this.txtKR1RT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtKR1RT.Location = new System.Drawing.Point(152, 160);
			this.txtKR1RT.MaxLength = 7;
			this.txtKR1RT.Name = "txtKR1RT";
			this.txtKR1RT.Size = new System.Drawing.Size(48, 23);
			this.txtKR1RT.TabIndex = 58;
			this.txtKR1RT.Text = "";
			this.txtKR1RT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmbMaterialRT
			// 
			this.cmbMaterialRT.BackColor = System.Drawing.SystemColors.HighlightText;
			this.cmbMaterialRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaterialRT.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbMaterialRT.Location = new System.Drawing.Point(152, 236);
			this.cmbMaterialRT.Name = "cmbMaterialRT";
			this.cmbMaterialRT.Size = new System.Drawing.Size(172, 24);
			this.cmbMaterialRT.TabIndex = 77;
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
			this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClose.Location = new System.Drawing.Point(496, 392);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 27);
			this.cmdClose.TabIndex = 92;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// lblTint
			// 
			this.lblTint.AutoSize = true;
			this.lblTint.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTint.Location = new System.Drawing.Point(16, 264);
			this.lblTint.Name = "lblTint";
			this.lblTint.Size = new System.Drawing.Size(31, 17);
			this.lblTint.TabIndex = 78;
			this.lblTint.Text = "Tint";
			// 
			// lblLensMaterial
			// 
			this.lblLensMaterial.AutoSize = true;
			this.lblLensMaterial.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLensMaterial.Location = new System.Drawing.Point(16, 240);
			this.lblLensMaterial.Name = "lblLensMaterial";
			this.lblLensMaterial.Size = new System.Drawing.Size(85, 17);
			this.lblLensMaterial.TabIndex = 76;
			this.lblLensMaterial.Text = "Lens &Material";
			// 
			// cmbLensType
			// 
			this.cmbLensType.BackColor = System.Drawing.SystemColors.HighlightText;
			this.cmbLensType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLensType.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbLensType.Location = new System.Drawing.Point(152, 212);
			this.cmbLensType.Name = "cmbLensType";
			this.cmbLensType.Size = new System.Drawing.Size(424, 24);
			this.cmbLensType.TabIndex = 75;
			this.cmbLensType.SelectedIndexChanged += new System.EventHandler(this.cmbLensType_SelectedIndexChanged);
			// 
			// lblLensType
			// 
			this.lblLensType.AutoSize = true;
			this.lblLensType.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLensType.Location = new System.Drawing.Point(16, 216);
			this.lblLensType.Name = "lblLensType";
			this.lblLensType.Size = new System.Drawing.Size(71, 17);
			this.lblLensType.TabIndex = 74;
			this.lblLensType.Text = "Lens &Type";
			// 
			// txtPatient
			// 
			this.txtPatient.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPatient.Location = new System.Drawing.Point(152, 53);
			this.txtPatient.Name = "txtPatient";
			this.txtPatient.Size = new System.Drawing.Size(284, 23);
			this.txtPatient.TabIndex = 47;
			this.txtPatient.Text = "";
			// 
			// lblSpecRx
			// 
			this.lblSpecRx.AutoSize = true;
			this.lblSpecRx.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSpecRx.Location = new System.Drawing.Point(16, 114);
			this.lblSpecRx.Name = "lblSpecRx";
			this.lblSpecRx.Size = new System.Drawing.Size(59, 17);
			this.lblSpecRx.TabIndex = 52;
			this.lblSpecRx.Text = "Spec Rx";
			// 
			// lblKReading
			// 
			this.lblKReading.AutoSize = true;
			this.lblKReading.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblKReading.Location = new System.Drawing.Point(16, 163);
			this.lblKReading.Name = "lblKReading";
			this.lblKReading.Size = new System.Drawing.Size(75, 17);
			this.lblKReading.TabIndex = 57;
			this.lblKReading.Text = "&K Readings";
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(360, 112);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(3, 96);
			this.label7.TabIndex = 87;
			this.label7.Text = "label7";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.Location = new System.Drawing.Point(16, 56);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(89, 17);
			this.lblName.TabIndex = 46;
			this.lblName.Text = "Patient &Name";
			// 
			// sbFooter
			// 
			this.sbFooter.Font = new System.Drawing.Font("Tahoma", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sbFooter.Location = new System.Drawing.Point(0, 528);
			this.sbFooter.Name = "sbFooter";
			this.sbFooter.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						this.sbPanel1,
																						this.sbPanel2,
																						this.sbPanel3});
			this.sbFooter.ShowPanels = true;
			this.sbFooter.Size = new System.Drawing.Size(594, 22);
			this.sbFooter.SizingGrip = false;
			this.sbFooter.TabIndex = 91;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 550);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlResult,
																		  this.cmbDesignLT,
																		  this.cmbDesignRT,
																		  this.label1,
																		  this.lblVertexDist,
																		  this.txtVertexDist,
																		  this.lblSplInstr,
																		  this.txtSplInstr,
																		  this.lblaLT,
																		  this.lblxLT,
																		  this.txtAxLT,
																		  this.txtCylLT,
																		  this.txtRx1LT,
																		  this.txtKRDiop2LT,
																		  this.txtKR2LT,
																		  this.txtKRDiop1LT,
																		  this.txtKAxLT,
																		  this.txtKR1LT,
																		  this.cmdClear,
																		  this.cmdPrint,
																		  this.cmdCalc,
																		  this.toolBar1,
																		  this.chkEyeLT,
																		  this.chkEyeRT,
																		  this.cmbTintLT,
																		  this.cmbTintRT,
																		  this.cmbMaterialLT,
																		  this.lblaRT,
																		  this.lblxRT,
																		  this.txtAxRT,
																		  this.txtCylRT,
																		  this.txtRx1RT,
																		  this.txtKRDiop2RT,
																		  this.txtKR2RT,
																		  this.txtKRDiop1RT,
																		  this.txtKAxRT,
																		  this.txtKR1RT,
																		  this.cmbMaterialRT,
																		  this.cmdClose,
																		  this.lblTint,
																		  this.lblLensMaterial,
																		  this.cmbLensType,
																		  this.lblLensType,
																		  this.txtPatient,
																		  this.lblSpecRx,
																		  this.lblKReading,
																		  this.label7,
																		  this.lblName,
																		  this.sbFooter});
			this.Font = new System.Drawing.Font("Tahoma", 8.830189F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Menu = this.mnuMain;
			this.Name = "frmMain";
			this.Text = "frmMain";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.pnlResult.ResumeLayout(false);
			this.pnlResult.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		} 

		/// <summary>
		/// PROPERTY: frmMain
		/// 
		/// PURPOSE:
		/// 
		/// Constructor - Performs various initializations before showing the form.
		/// </summary>
		/// <remarks></remarks>
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// 1. Initialize Lens Type combobox
			this.SuspendLayout();
			this.Text =  Program.GetAppName();
			// Index 0 is soft and 1 is RGP. cmbLensType_SelectedIndexChanged, cmdCalc_Click and
			// cmdPrint_Click all branch on these positions.
			cmbLensType.Items.Add("Soft Contact Lens");
			cmbLensType.Items.Add("Rigid Gas Permeable Lens (RGP)");
			
			// 2. Initialize Tint combos
			cmbTintRT.Items.Add("Clear");
			// The first entry is the default that AllowTintSelect selects.
			cmbTintRT.Items.Add("Blue V.T");
			cmbTintLT.Items.Add("Clear");
			cmbTintLT.Items.Add("Blue V.T");
			
			// 3. Initialize Hard Lens Design combos
			cmbDesignRT.Items.Add("Aspheric");
			// AllowDesignSelect selects the first design by default, and the chosen text is
			// printed after the material.
			cmbDesignRT.Items.Add("Tricurve");
			cmbDesignRT.Items.Add("Multicurve");
			cmbDesignLT.Items.Add("Aspheric");
			cmbDesignLT.Items.Add("Tricurve");
			cmbDesignLT.Items.Add("Multicurve");
			
			// 4. Validation of Length of Field conditions

			// Note: Numeric Field Checks are done in KeyPress event
			txtPatient.MaxLength = 50;
			// This runs after InitializeComponent, so it replaces the designer's MaxLength of 7.
			txtVertexDist.MaxLength = 5;
			txtKR1RT.MaxLength = 7;
			txtKAxRT.MaxLength = 7;
			txtKR2RT.MaxLength = 7;
			txtKR1LT.MaxLength = 7;
			txtKAxLT.MaxLength = 7;
			txtKR2LT.MaxLength = 7;
			txtRx1RT.MaxLength = 7;
			txtCylRT.MaxLength = 7;
			txtAxRT.MaxLength = 7;	
			txtRx1LT.MaxLength = 7;
			txtCylLT.MaxLength = 7;
			txtAxLT.MaxLength = 7;
			txtSplInstr.MaxLength = 2000;	
			
			// 5, Attach Tag with a prompt for each controls 	
			txtPatient.Tag = "Enter the Patient name";
			// Each Tag is the status bar prompt shown by the Enter handlers.
			txtVertexDist.Tag = "Enter the Vertex Distance";
			txtRx1RT.Tag = "Enter the Spec Rx value for the Right Eye";
			txtCylRT.Tag = "Enter the Cyl value for the Right Eye";
			txtAxRT.Tag = "Enter the Axis value for the Right Eye";
			txtRx1LT.Tag = "Enter the Spec Rx value for the Left Eye";
			txtCylLT.Tag = "Enter the Cyl value for the Left Eye";
			txtAxLT.Tag = "Enter the Axis value for the Left Eye";	
			txtKR1RT.Tag = "Enter the K Readings for the Right Eye";
			txtKAxRT.Tag = "Enter the K Readings for the Right Eye";
			txtKR2RT.Tag = "Enter the K Readings for the Right Eye";
			txtKR1LT.Tag = "Enter the K Readings for the Left Eye";
			txtKAxLT.Tag = "Enter the K Readings for the Left Eye";
			txtKR2LT.Tag = "Enter the K Readings for the Left Eye";
			cmbLensType.Tag = "Choose the Lens type";
			cmbMaterialRT.Tag = "Choose the Lens Material for the Right Eye";
			cmbTintRT.Tag = "Choose the Tint for the Right Eye";
			cmbMaterialLT.Tag = "Choose the Lens Material for the Left Eye";
			cmbTintLT.Tag = "Choose the Tint for the Left Eye";
			chkEyeRT.Tag = "Check to enter details for the Right Eye. Uncheck to skip this Eye";
			chkEyeLT.Tag = "Check to enter details for the Left Eye. Uncheck to skip this Eye";
			cmbDesignRT.Tag = "Choose the Lens Design for the Right Eye";
			cmbDesignLT.Tag = "Choose the Lens Design for the Left Eye";
			txtSplInstr.Tag = "Describe Edge / Tint modifications and / or other instructions";
			cmdCalc.Tag = "Calculate & display results / Redo";
			cmdClear.Tag = "Clear all entered values";
			cmdClose.Tag = "Close and Exit Gelcalc";

			// 6. Attach Event Handling Methods for different Events			
			
			// KeyUp Event			
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
			
			// Enter Events
			txtPatient.Enter += new System.EventHandler(Text_Prompt);
			
			// Keyup Events
			txtPatient.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			
			// Combo_Prompt casts its sender to ComboBox, so it must only be attached to combos.
			// Text_Prompt, Button_Prompt and chkBox_Prompt have the same rule for their own
			// control types.
			cmbLensType.Enter += new System.EventHandler(Combo_Prompt);
			cmbMaterialRT.Enter += new System.EventHandler(Combo_Prompt);
			cmbTintRT.Enter += new System.EventHandler(Combo_Prompt);
			cmbMaterialLT.Enter += new System.EventHandler(Combo_Prompt);
			cmbTintLT.Enter += new System.EventHandler(Combo_Prompt);	
			cmbDesignRT.Enter += new System.EventHandler(Combo_Prompt);
			cmbDesignLT.Enter += new System.EventHandler(Combo_Prompt);
			
			// KeyPress Events
			txtVertexDist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtVertexDist.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtVertexDist.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Validating Events
			txtVertexDist.Validating += new System.ComponentModel.CancelEventHandler(this.txtVertexDist_Validating);
			
			// KeyPress Events
			txtRx1RT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtRx1RT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtRx1RT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Leave Events
			txtRx1RT.Leave += new System.EventHandler(this.Text_Leave);
			// Validating Events
			txtRx1RT.Validating += new System.ComponentModel.CancelEventHandler(this.SpecRx_Validating);

			// KeyPress Events
			txtCylRT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtCylRT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtCylRT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Leave Events
			txtCylRT.Leave += new System.EventHandler(this.Text_Leave);
			
			// KeyPress Events
			txtAxRT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtAxRT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtAxRT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Validating Events
			txtAxRT.Validating += new System.ComponentModel.CancelEventHandler(this.SpecRx_Validating);

			// KeyPress Events
			txtKR1RT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtKR1RT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtKR1RT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Leave Events
			txtKR1RT.Leave += new System.EventHandler(this.ShowDiopter);

			// KeyPress Events
			txtKR2RT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtKR2RT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtKR2RT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Leave Events
			txtKR2RT.Leave += new System.EventHandler(this.ShowDiopter);
			// Validating Events
			txtKR2RT.Validating += new System.ComponentModel.CancelEventHandler(this.KReadings_Validating);

			// KeyPress Events
			txtKAxRT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtKAxRT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtKAxRT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);

			// KeyPress Events
			txtRx1LT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtRx1LT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtRx1LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Leave Events
			txtRx1LT.Leave += new System.EventHandler(this.Text_Leave);
			// Validating Events
			txtRx1LT.Validating += new System.ComponentModel.CancelEventHandler(this.SpecRx_Validating);

			// KeyPress Events
			txtCylLT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtCylLT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtCylLT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Leave Events
			txtCylLT.Leave += new System.EventHandler(this.Text_Leave);
			
			// KeyPress Events
			txtAxLT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtAxLT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtAxLT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Validating Events
			txtAxLT.Validating += new System.ComponentModel.CancelEventHandler(this.SpecRx_Validating);

			// KeyPress Events
			txtKR1LT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtKR1LT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtKR1LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);			
			// Leave Events
			txtKR1LT.Leave += new System.EventHandler(this.ShowDiopter);

			// KeyPress Events
			txtKR2LT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtKR2LT.Enter += new System.EventHandler(Text_Prompt);
			// Keyup Events
			txtKR2LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Leave Events
			txtKR2LT.Leave += new System.EventHandler(this.ShowDiopter);
			// Validating Events
			txtKR2LT.Validating += new System.ComponentModel.CancelEventHandler(this.KReadings_Validating);

			// KeyPress Events
			txtKAxLT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnlyNumeric_KeyPress);
			// Enter Events
			txtKAxLT.Enter += new System.EventHandler(Text_Prompt);			
			// Keyup Events
			txtKAxLT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);

			// Click Events
			chkEyeRT.Click += new System.EventHandler(this.chkEye_Click);
			// Enter Events
			chkEyeRT.Enter += new System.EventHandler(chkBox_Prompt);
			// Click Events
			chkEyeLT.Click += new System.EventHandler(this.chkEye_Click);
			// Enter Events
			chkEyeLT.Enter += new System.EventHandler(chkBox_Prompt);

			// Enter Events
			txtSplInstr.Enter += new System.EventHandler(Text_Prompt);
			
			// Keyup Events
			cmbLensType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Keyup Events
			cmbMaterialRT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Keyup Events
			cmbMaterialLT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Keyup Events
			cmbTintRT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Keyup Events
			cmbTintLT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Keyup Events
			cmbDesignRT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			// Keyup Events
			cmbDesignLT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textKeyUp);
			
			// Enter Events for Buttons
			cmdCalc.Enter += new System.EventHandler(Button_Prompt);
			cmdClear.Enter += new System.EventHandler(Button_Prompt);
			cmdClose.Enter += new System.EventHandler(Button_Prompt);
			cmdPrint.Enter += new System.EventHandler(Button_Prompt);
			
			// MenuChoice Events
			mnuUtilities1.Click += new System.EventHandler(this.mnuUtilities_Click);
			// mnuUtilities_Click routes these by menu Index.
			mnuUtilities2.Click += new System.EventHandler(this.mnuUtilities_Click);
			mnuUtilities3.Click += new System.EventHandler(this.mnuUtilities_Click);
			mnuFile1.Click += new System.EventHandler(this.mnuFile_Click);
			mnuFile3.Click += new System.EventHandler(this.mnuFile_Click);
			mnuHelp1.Click += new System.EventHandler(this.mnuHelp_Click);
			mnuHelp3.Click += new System.EventHandler(this.mnuHelp_Click);
			
			// ToolBar Buttons
			toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);

			// 7. Resume Control Layout computations
			this.ResumeLayout(true);
		}

		/// <summary>
		/// EVENT: frmMain_Load
		/// 
		/// PURPOSE:
		/// 
		/// Cleaned up the appearance and initializes controls on the form. Displays Build Information
		/// in the StatusBar panel 
		/// </summary>
		/// <remarks></remarks>
			private void frmMain_Load(object sender, System.EventArgs e)
			{
			// 1. Set up the proper Culture Info
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");	
			
			// 2. Get the "required" Assembly Version
				System.Version  AssemblyVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

			// 3. Use the Current Executing Version if Network Deployed
				if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
					AssemblyVer = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
			
			// 4. Reload the Form
				ReloadForm();

			// 5. Set the Build Version in the StatusBarPanel
				sbPanel2.Text = "Build " + string.Format("{0}",AssemblyVer);
		}

		private void codeTest(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// EVENT: cmdClose_Click
		/// 
		/// PURPOSE:
		/// 
		/// Close and Exit the Application
		/// </summary>
		/// <remarks></remarks>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{			
			this.ExitApp();
		}
		
		/// <summary>
		/// EVENT: Text_Prompt
		/// 
		/// PURPOSE:
		/// 
		/// Displays Tag as a prompt in the StatusBarPanel for a Textbox
		/// </summary>
		/// <remarks></remarks>
		private void Text_Prompt(object sender, System.EventArgs e)
		{
			// 1. Cast Sender to TextBox
				TextBox tb = (TextBox)sender;
			
			// 2. Clear Prompt
				sbPanel1.Text = string.Empty;

			// 3. Display the Prompt in the StatusBar
				if (tb.Tag != null) sbPanel1.Text = tb.Tag.ToString();
		}
		
		/// <summary>
		/// EVENT: Combo_Prompt
		/// 
		/// PURPOSE:
		/// 
		/// Displays Tag as a prompt in the StatusBarPanel for a Combobox
		/// </summary>
		/// <remarks></remarks>
		private void Combo_Prompt(object sender, System.EventArgs e)
		{
			// 1. Cast Sender to ComboBox
			ComboBox cb = (ComboBox)sender;

			// 2. Clear Prompt
			sbPanel1.Text = string.Empty;
			
			// 3. Display the Prompt in the StatusBar
			if (cb.Tag != null) sbPanel1.Text = cb.Tag.ToString();
		}

		/// <summary>
		/// EVENT: Button_Prompt
		/// 
		/// PURPOSE:
		/// 
		/// Dislays Tag as a prompt in the StatusBarPanel for a Button control
		/// </summary>
		/// <remarks></remarks>
		private void Button_Prompt(object sender, System.EventArgs e)
		{
			// 1. Cast Sender to Button
				Button cmd = (Button)sender;

			// 2. Clear Prompt
				sbPanel1.Text = string.Empty;

			// 3. Display the Prompt in the StatusBar
				if (cmd.Tag != null) sbPanel1.Text = cmd.Tag.ToString();
		}

		/// <summary>
		/// EVENT: chkBox_Prompt
		/// 
		/// PURPOSE:
		/// 
		/// Dislays Tag as a prompt in the StatusBarPanel for a CheckBox control
		/// </summary>
		/// <remarks></remarks>
		private void chkBox_Prompt(object sender, System.EventArgs e)
		{
			// 1. Cast Sender to CheckBox
				CheckBox chk = (CheckBox)sender;

			// 2. Clear Prompt
				sbPanel1.Text = string.Empty;

			// 3. Display the Prompt in the StatusBar
				if (chk.Tag != null) sbPanel1.Text = chk.Tag.ToString();
		}

		/// <summary>
		/// EVENT: textKeyUp
		/// 
		/// PURPOSE:
		/// 
		/// Checks to see if the <Return> key is pressed and if it is then the <Tab> is sent to move to
		/// the next control
		/// </summary>
		/// <remarks></remarks>
		private void textKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return is turned into Tab so that Enter moves to the next field in the boxes and
			// combos wired to this handler.
			if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
		}
		
		/// <summary>
		/// EVENT: OnlyNumeric_KeyPress
		/// 
		/// PURPOSE:
		/// 
		/// Allows only Numeric / - / . entries into Control 
		/// </summary>
		/// <remarks></remarks>
		private void OnlyNumeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 1. Suppress the key if it is not allowed in a numeric entry
				e.Handled = Program.NumCheck(e.KeyChar, (TextBox) sender, true);
		}

		/// <summary>
		/// EVENT: Text_Leave
		/// 
		/// PURPOSE:
		/// 
		/// Perform a formating operation depending on whether the Numeric vlaue is Positive or Negative
		/// </summary>
		/// <remarks></remarks>
		private void Text_Leave(object sender, System.EventArgs e)
		{
			// 1. Cast Sender to TextBox
				TextBox tb = (TextBox) sender;

			// 2. Perform the Formatting operation
				if (Program.IsNumeric(tb.Text))			
					{
						// Leave runs before Validating, so SpecRx_Validating sees the reformatted
						// text. "+0.00;-0.00" always shows a sign: -2 becomes "-2.00", 1.5 becomes
						// "+1.50" and 0 becomes "+0.00".
						double nval = Convert.ToDouble(tb.Text);
						tb.Text = nval.ToString(Program.nFormat2d);
					}
		}
		
		/// <summary>
		/// EVENT: frmMain_KeyUp
		/// 
		/// PURPOSE:
		/// 
		/// If <F5> is pressed then perform the equavalent Calculate Operation
		/// </summary>
		/// <remarks></remarks>
		private void frmMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so F5 reaches the form from any control. PerformClick does nothing
			// while cmdCalc is disabled, and while results are shown F5 acts as Redo.
			if (e.KeyCode == Keys.F5)
			{
				// 1. Set Handled property to trap keypress
				e.Handled = true;
				
				// 2. Perform Calculate
				cmdCalc.PerformClick(); 
				
				return;
			}
	
			//3. In case of other keys, allow default processing
			e.Handled = false;
		}

		/// <summary>
		/// PROPERTY: ReloadForm
		/// 
		/// PURPOSE:
		/// 
		/// Resets the form in a way that it is ready for a fresh series of data to be created.
		/// In effect it acts in a way like a Loading of the form in its original (as intended) state to provide a fresh setup of data
		/// values / false initial selections.
		/// 
		/// Very similar to the operations performed when Form is loaded first, but this resets all selections back to Form_Load stat.
		/// </summary>
		/// <remarks></remarks>
		private void ReloadForm()
		{
			// 1. Pause Control Layout computations
			this.SuspendLayout();
			
			// 2. Intial setup of values
			
			   // A. Pane / Button display

			   pnlResult.Visible = false; 
			   // Print stays hidden until a calculation returns true.
			   cmdPrint.Visible = false;
			   // cmdCalc_Click tells Calculate from Redo by comparing this caption exactly, so the
			   // two strings must stay identical.
			   cmdCalc.Text = "Calculate (F5)";
			   cmdCalc.Visible = true; 
			   cmdClear.Visible = true;
			   this.Height = 510;
			   
			   // B. Reset the DateTime
			   sbPanel3.Text = System.DateTime.Now.ToShortDateString();
			   
			   // C. Restoring Lens type choices
			   AllowTintSelect(true);
			   // This follows the same order as the soft lens case: tint on, then design off,
			   // leaving the shared label reading "Tint". AllowTintSelect(true) needs the tint
			   // items added in the constructor.
			   AllowDesignSelect(false);
			   cmbLensType.Enabled = true;
			   // Setting index 0 raises SelectedIndexChanged only when the index actually changes,
			   // so the material lists are also filled explicitly below.
			   cmbLensType.SelectedIndex = 0;

			   // D. Reset Lens Material Combos
			   ShowLensMaterial (0, this.cmbMaterialRT);
			   ShowLensMaterial (0, this.cmbMaterialLT);

			   // E. Enable Refraction data entry boxes
			   this.chkEyeRT.Enabled = true;
			   this.chkEyeLT.Enabled = true;
				
			   // Setting Checked raises CheckedChanged but not Click, so chkEye_Click is called
			   // directly to re-enable both eyes' entry boxes.
			   this.chkEyeRT.Checked = true;
			   this.chkEyeLT.Checked = true;
			   chkEye_Click(chkEyeRT, System.EventArgs.Empty);
			   chkEye_Click(chkEyeLT, System.EventArgs.Empty);
				
			   // F. Clear all User entered data fields.
			   txtKR1RT.Text = string.Empty;
			   txtKR2RT.Text = string.Empty;
			   txtKAxRT.Text = string.Empty;
			   txtRx1RT.Text = string.Empty;
			   txtCylRT.Text = string.Empty;
			   txtAxRT.Text = string.Empty;
			   txtKRDiop1RT.Text = string.Empty;
			   txtKRDiop2RT.Text = string.Empty;
			   txtKR1LT.Text = string.Empty;
			   txtKR2LT.Text = string.Empty;
			   txtKAxLT.Text = string.Empty;
			   txtRx1LT.Text = string.Empty;
			   txtCylLT.Text = string.Empty;
			   txtAxLT.Text = string.Empty;
			   txtKRDiop1LT.Text = string.Empty;
			   txtKRDiop2LT.Text = string.Empty;
			   txtPatient.Text = string.Empty;

			   // G. Clear error Prompts
			   this.errProvider.SetError(txtPatient, string.Empty);
			   // K reading errors are placed on the read-only dioptre boxes, which is why those
			   // are cleared too.
			   this.errProvider.SetError(txtVertexDist, string.Empty);
			   this.errProvider.SetError(txtRx1RT, string.Empty);
			   this.errProvider.SetError(txtCylRT, string.Empty);
			   this.errProvider.SetError(txtAxRT, string.Empty);
			   this.errProvider.SetError(txtRx1LT, string.Empty);
			   this.errProvider.SetError(txtCylLT, string.Empty);
			   this.errProvider.SetError(txtAxLT, string.Empty);
			   this.errProvider.SetError(txtKR1RT, string.Empty);
			   this.errProvider.SetError(txtKR2RT, string.Empty);
			   this.errProvider.SetError(txtKAxRT, string.Empty);
			   this.errProvider.SetError(txtKRDiop1RT, string.Empty);
			   this.errProvider.SetError(txtKRDiop2RT, string.Empty);
			   this.errProvider.SetError(txtKR1LT, string.Empty);
			   this.errProvider.SetError(txtKR2LT, string.Empty);
			   this.errProvider.SetError(txtKAxLT, string.Empty);
			   this.errProvider.SetError(txtKRDiop1LT, string.Empty);
			   this.errProvider.SetError(txtKRDiop2LT, string.Empty);
			  
			   // H. Reset the Vertex distance to its default value
			   txtVertexDist.Text = "12.0";

			   // I. First Control to receive focus
			   txtPatient.Focus();

			// 3. Resume Control Layout computations
			this.ResumeLayout(true);
		}

		/// <summary>
		/// EVENT: cmbLensType_SelectedIndexChanged
		/// 
		/// PURPOSE:
		/// 
		/// Performs the neccessary operations when the type of Contact Lens is changed 
		/// </summary>
		/// <remarks></remarks>
		private void cmbLensType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (cmbLensType.SelectedIndex)
			{
				case 0:
				{
					// Soft Lens
					ShowLensMaterial(0, this.cmbMaterialRT);
					ShowLensMaterial(0, this.cmbMaterialLT);
					AllowTintSelect(true);
					// AllowDesignSelect(false) does not touch lblTint, so the "Tint" label set
					// just above stays visible.
					AllowDesignSelect(false);
					break;
				}
				case 1:
				{
					// RGP Lens
					ShowLensMaterial(1, this.cmbMaterialRT);
					ShowLensMaterial(1, this.cmbMaterialLT);
					// lblTint is shared by the tint and design rows. AllowTintSelect(false) hides
					// it, then AllowDesignSelect(true) relabels it "Design" and shows it again, so
					// these two calls must stay in this order.
					AllowTintSelect(false);
					AllowDesignSelect(true);
					break;
				}
			}
		}
		
		/// <summary>
		/// PROPERTY: ShowLensMaterial
		/// 
		/// PURPOSE:
		/// 
		/// Populates the User-Selectable Lens Material Combo depending on the selected Lens Type 
		/// </summary>
		/// <remarks></remarks>
		private void ShowLensMaterial(int iLensType, ComboBox curCombo)
		{
			// 1. Clear Items collection
			 curCombo.Items.Clear();
			
			// 2. Loop through depending on Lens type
			switch (iLensType)
			{
				// Items.Clear resets SelectedIndex to -1, and the last line selects the first item
				// again. A type other than 0 or 1 leaves the list empty, and that selection then
				// throws ArgumentOutOfRangeException.
				case 0 :
					{
						// Each soft material's position is the index CalcSoftEye switches on for
						// its flattening, rounding and diameter values, so the order must match
						// there.
						curCombo.Items.Add("Delta 55 %");
						curCombo.Items.Add("Gamma E49 %");
						curCombo.Items.Add("Alpha 38 %");
						curCombo.Items.Add("EW II");
						break;
					}
				case 1 :
					{
						// The chosen text goes onto the printed order as it is, followed by the
						// design name.
						curCombo.Items.Add("Harmony Plus Blue");
						curCombo.Items.Add("Harmony Plus Grey");
						curCombo.Items.Add("Harmony Plus Green");
						curCombo.Items.Add("Boston XO Blue");
						curCombo.Items.Add("Boston XO Green");
						curCombo.Items.Add("Boston XO Violet");
						curCombo.Items.Add("Boston XO Yellow");
						curCombo.Items.Add("FSA 30 Blue");
						curCombo.Items.Add("FSA 30 Grey");
						curCombo.Items.Add("FSA 30 Green");
						curCombo.Items.Add("FSA 60 Blue");
						curCombo.Items.Add("FSA 60 Grey");
						curCombo.Items.Add("FSA 60 Green");
						curCombo.Items.Add("FSA 90 Blue");
						curCombo.Items.Add("FSA 90 Grey");
						break;
					}
			}
			// 3. By default the first item is selected
			curCombo.SelectedIndex = 0;
		}
		
		/// <summary>
		/// EVENT: chkEye_Click
		/// 
		/// PURPOSE:
		/// 
		/// Allows or Disallows data entry for Individual Eye options depnding on user check / uncheck of the respective check boxes.
		/// </summary>
		/// <remarks></remarks>
		private void chkEye_Click(object sender, System.EventArgs e)
		{ 
			// 1. Cast Sender to CheckBox to determine status
			CheckBox chk = (CheckBox) sender;

			// Eyes are told apart by control Name, compared in upper case. A check box with any
			// other name matches neither case and is ignored.
			switch (chk.Name.ToUpper())
			{
				// 1. Right Eye
				case "CHKEYERT" : 
					
					{
						// 1. Yes - Show Relevant Entry Boxes
						if (chk.Checked == true)
						{
							txtRx1RT.Enabled = true; 
							txtCylRT.Enabled = true;  
							txtAxRT.Enabled = true; 
							txtKR1RT.Enabled = true;  
							txtKAxRT.Enabled = true;  
							txtKR2RT.Enabled = true; 
							cmbMaterialRT.Enabled = true;
							cmbTintRT.Enabled = true;
							cmbDesignRT.Enabled = true;
							// Calculate is enabled whenever at least one eye is checked.
							cmdCalc.Enabled = true;
						}
						
						// 2. No - Hide Relevant Entry Boxes
						else
						{
							txtRx1RT.Enabled = false; 							
							txtCylRT.Enabled = false;  
							txtAxRT.Enabled = false; 
							txtKR1RT.Enabled = false;  
							txtKAxRT.Enabled = false;  
							txtKR2RT.Enabled = false; 
							cmbMaterialRT.Enabled = false;
							cmbTintRT.Enabled = false;
							cmbDesignRT.Enabled = false;

							// Error icons are cleared on the disabled boxes so none stay behind.
							// The entered text is kept and is available again when the eye is
							// rechecked.
							errProvider.SetError(txtRx1RT, string.Empty);
							errProvider.SetError(txtCylRT, string.Empty);
							errProvider.SetError(txtAxRT, string.Empty);
							errProvider.SetError(txtKR1RT, string.Empty);
							errProvider.SetError(txtKR2RT, string.Empty);
							errProvider.SetError(txtKAxRT, string.Empty);
							errProvider.SetError(txtKRDiop1RT, string.Empty);
							errProvider.SetError(txtKRDiop2RT, string.Empty);
							
							// Calculate Button only displayed if atleast one Eye has been "checked" by the User
							cmdCalc.Enabled = chkEyeLT.Checked;
						}
						break;
					}
		
				// Left Eye
				case "CHKEYELT" :
					
					{
						// 1. Yes - Show Relevant Entry Boxes
						if (chk.Checked == true)
						{
							txtRx1LT.Enabled = true; 
							txtCylLT.Enabled = true;  
							txtAxLT.Enabled = true; 
							txtKR1LT.Enabled = true;  
							txtKAxLT.Enabled = true;  
							txtKR2LT.Enabled = true; 
							cmbMaterialLT.Enabled = true;
							cmbTintLT.Enabled = true;
							cmbDesignLT.Enabled = true;
							cmdCalc.Enabled = true;
						}
							// 2. No - Hide Relevant Entry Boxes
						else
						{
							txtRx1LT.Enabled = false; 							
							txtCylLT.Enabled = false;  
							txtAxLT.Enabled = false; 
							txtKR1LT.Enabled = false;  
							txtKAxLT.Enabled = false;  
							txtKR2LT.Enabled = false; 
							cmbMaterialLT.Enabled = false;
							cmbTintLT.Enabled = false;
							cmbDesignLT.Enabled = false;

							errProvider.SetError(txtRx1LT, string.Empty);
							errProvider.SetError(txtCylLT, string.Empty);
							errProvider.SetError(txtAxLT, string.Empty);
							errProvider.SetError(txtKR1LT, string.Empty);
							errProvider.SetError(txtKR2LT, string.Empty);
							errProvider.SetError(txtKAxLT, string.Empty);
							errProvider.SetError(txtKRDiop1LT, string.Empty);
							errProvider.SetError(txtKRDiop2LT, string.Empty);
							
							// Calculate Button only displayed if atleast one Eye has been "checked" by the User
							cmdCalc.Enabled = chkEyeRT.Checked;
						}
						break;
					}
			}
		}
		
		/// <summary>
		/// PROPERTY: AllowTintSelect
		/// 
		/// PURPOSE:
		/// 
		/// Shows or Hides interface elements depending on whether or not Lens type is Soft or RGP
		/// </summary>
		/// <remarks></remarks>
		private void AllowTintSelect(bool AllowIt)
		{
			// 1. Set Prompt
			if (	AllowIt) this.lblTint.Text = "Tint"; 
			
			// 2. Set Defaults
			if (	AllowIt) {cmbTintRT.SelectedIndex = 0; cmbTintLT.SelectedIndex = 0;}
				
			// 2. Visibility toggles
			this.lblTint.Visible = AllowIt;
			// The tint and design combos sit at the same place on the form, so only one pair is
			// visible at a time.
			cmbTintRT.Visible = AllowIt;
			cmbTintLT.Visible = AllowIt;
		}
		
				/// <summary>
		/// PROPERTY: AllowDesignSelect
		/// 
		/// PURPOSE:
		/// 
		/// Shows or Hides interface elements depending on whether or not Lens type is Soft or RGP
		/// </summary>
		/// <remarks></remarks>
		private void AllowDesignSelect(bool AllowIt)
		{
			// 1. Set Prompt
			if (	AllowIt) { this.lblTint.Text = "Design"; this.lblTint.Visible = true; }
			
			// 2. Set Defaults
			if (	AllowIt) { cmbDesignRT.SelectedIndex = 0; cmbDesignLT.SelectedIndex = 0; }		
				
			// 3. Visibility toggles
			cmbDesignRT.Visible = AllowIt;
			cmbDesignLT.Visible = AllowIt;
		}		

		/// <summary>
		/// EVENT: ShowDiopter
		/// 
		/// PURPOSE:
		/// 
		/// If K Reading Dioptre value is greater than 18.37 mm np issues in calculating Diopter value. 
		/// Reverse Calculate Diopter Value and Display K Reading in mm 
		/// </summary>
		/// <remarks></remarks>
		private void ShowDiopter(object sender, System.EventArgs e)
		{
			// 1. Cast Sender to TextBox
				TextBox tb = (TextBox) sender;
			
			// 2. Get Numeric Value of entry
				double nval = 0;
				// Blank or non-numeric entries leave both boxes untouched.
				if ((Program.IsNumeric(tb.Text)))		
					nval = Convert.ToDouble(tb.Text);
				else
					return;

			// 3. Compute based on value
				nval = Math.Abs(nval);	
				// An entry of 18.37 or more is taken as dioptres: its number goes to the side box
				// and the entry box gets the radius. Below 18.37 the entry is taken as a radius
				// and the side box gets the converted value. Either way the entry box ends up
				// under 18.37, so leaving the box again gives the same result. The sign is dropped
				// before the test.
				if (nval >= 18.37)
					{
						// 3. If Dioptre value too big then show in mm 
						switch (tb.Name.ToUpper())
						{
							// Boxes are matched by Name, so renaming a K box stops its side box
							// from updating.
							case "TXTKR1RT" : txtKRDiop1RT.Text = nval.ToString(Program.nFormat); break;
							case "TXTKR2RT" : txtKRDiop2RT.Text = nval.ToString(Program.nFormat); break;
							case "TXTKR1LT" : txtKRDiop1LT.Text = nval.ToString(Program.nFormat); break;
							case "TXTKR2LT" : txtKRDiop2LT.Text = nval.ToString(Program.nFormat); break;
						}
						tb.Text = Program.DiopterToRadius(nval).ToString(Program.nFormat);				
					}
				else
					{
						// 3. Else show in Dioptres
						switch (tb.Name.ToUpper())
						{
							case "TXTKR1RT" : txtKRDiop1RT.Text = Program.DiopterToRadius(nval).ToString(Program.nFormat); break;
							case "TXTKR2RT" : txtKRDiop2RT.Text = Program.DiopterToRadius(nval).ToString(Program.nFormat); break;
							case "TXTKR1LT" : txtKRDiop1LT.Text = Program.DiopterToRadius(nval).ToString(Program.nFormat); break;
							case "TXTKR2LT" : txtKRDiop2LT.Text = Program.DiopterToRadius(nval).ToString(Program.nFormat); break;
						}
						tb.Text = nval.ToString(Program.nFormat);	
					}
		}

		/// <summary>
		/// EVENT: cmdClear_Click
		/// 
		/// PURPOSE:
		/// 
		/// Clears the Form and gets it ready for fresh input.
		/// </summary>
		/// <remarks></remarks>
		private void cmdClear_Click(object sender, System.EventArgs e)
		{
			ReloadForm();
		}
		
		/// <summary>
		/// PROPERTY: ClearResults
		/// 
		/// PURPOSE:
		/// 
		/// Clears the Calculate results pane
		/// </summary>
		/// <remarks></remarks>
		private void ClearResults()
		{
			// 1. Clear Results box
			txtBCRT.Text = string.Empty;
			txtBCLT.Text = string.Empty;
			txtDiaRT.Text = string.Empty;
			txtDiaLT.Text = string.Empty;
			txtPowerRT.Text = string.Empty;
			txtPowerLT.Text = string.Empty;		
		}

		/// <summary>
		/// EVENT: mnuFile_Click
		/// 
		/// PURPOSE:
		/// 
		/// Perform actions based on user selection from the File menu
		/// </summary>
		/// <remarks></remarks>
		private void mnuFile_Click(object sender, System.EventArgs e)
		{
			// Cast Sender to MenuItem 
			System.Windows.Forms.MenuItem mnu = (System.Windows.Forms.MenuItem) sender;
			
			// Evaluate Selection
			switch (mnu.Index)
			{
				// Dispatch is by the item's position in the File menu, and index 1 is the
				// separator. Reordering the items changes what each one does.
				case 0 :
				{
					RunfrmOptions();
					break;
				}
				case 2 :
				{
					ExitApp();
					break;
				}
				default :
				{
					Program.MsgBox(this, mnu.Text.Replace("&","") + " stub!");
					break;
				}
			}
		}

		/// <summary>
		/// EVENT: mnuUtilities_Click
		/// 
		/// PURPOSE:
		/// 
		/// Performs Child Form based on Users selection from the Utilities Menu
		/// </summary>
		/// <remarks></remarks>
		private void mnuUtilities_Click(object sender, System.EventArgs e)
		{
			// Cast Sender to MenuItem 
			System.Windows.Forms.MenuItem mnu = (System.Windows.Forms.MenuItem) sender;
			
			// Evaluate Selection
			switch (mnu.Index)
			{
				// All three utility items share this handler and are told apart by position.
				case 0 :
				{
					RunfrmDiop2Mm();
					break;
				}
				case 1 :
				{
					RunfrmRx2Bvp();
					break;
				}
				case 2 :
				{
					RunfrmObCyl();
					break;
				}
				default :
				{
					Program.MsgBox(this, mnu.Text.Replace("&","") + " stub!");
					break;
				}
			}
		}
		
		/// <summary>
		/// EVENT: mnuHelp_Click
		/// 
		/// PURPOSE:
		/// 
		/// Performs Child Form based on Users selection from the Help Menu
		/// </summary>
		/// <remarks></remarks>
		private void mnuHelp_Click(object sender, System.EventArgs e)
		{
			// Cast Sender to MenuItem 
			System.Windows.Forms.MenuItem mnu = (System.Windows.Forms.MenuItem) sender;
			
			// Evaluate Selection
			switch (mnu.Index)
			{
				// Index 1 is the separator, so only Contents and About open a form.
				case 0 :
				{
					RunfrmHelp();
					break;
				}
				case 2 :
				{
					RunfrmAbout();
					break;
				}
				default :
				{
					Program.MsgBox(this, mnu.Text.Replace("&","") + " stub!");
					break;
				}
			}
		}

		/// <summary>
		/// PROPERTY: RunfrmOptions
		/// 
		/// PURPOSE:
		/// 
		/// Instantiates the Options Form
		/// </summary>
		/// <remarks></remarks>
		private void RunfrmOptions()
		{
			// Each call builds a new dialog. ShowDialog is modal, so only one is open at a time,
			// and it is disposed once it closes.
			this.frmOptions = new frmOptions();
			this.frmOptions.StartPosition = FormStartPosition.CenterParent;
			this.frmOptions.ShowDialog(this);
			this.frmOptions.Dispose();
		}
		
		/// <summary>
		/// PROPERTY: RunfrmObCyl
		/// 
		/// PURPOSE:
		/// 
		/// Instantiates the Oblique Cylinder Converter Form
		/// </summary>
		/// <remarks></remarks>
		private void RunfrmObCyl()
		{  
			this.frmObCyl = new frmObCyl();
			this.frmObCyl.StartPosition = FormStartPosition.CenterParent;
			this.frmObCyl.ShowDialog(this);
			this.frmObCyl.Dispose();
		}

		/// <summary>
		/// PROPERTY: RunfrmDiop2Mm
		/// 
		/// PURPOSE:
		/// 
		/// Instantiates the Dioptres to MMs Converter Form
		/// </summary>
		/// <remarks></remarks>
		private void RunfrmDiop2Mm()
		{
			this.frmDiop2Mm = new frmDiop2Mm();
			this.frmDiop2Mm.StartPosition = FormStartPosition.CenterParent;
			this.frmDiop2Mm.ShowDialog(this);
			this.frmDiop2Mm.Dispose();
		}
		
		/// <summary>
		/// PROPERTY: RunfrmRx2Bvp
		/// 
		/// PURPOSE:
		/// 
		/// Instantiates the Spec Rx to BVP Form
		/// </summary>
		/// <remarks></remarks>
		private void RunfrmRx2Bvp()
		{
			this.frmRx2Bvp = new frmRx2Bvp();
			this.frmRx2Bvp.StartPosition = FormStartPosition.CenterParent;
			this.frmRx2Bvp.ShowDialog(this);
			this.frmRx2Bvp.Dispose();
		}
		
		/// <summary>
		/// PROPERTY: RunfrmAbout
		/// 
		/// PURPOSE:
		/// 
		/// Instantiates the About Form
		/// </summary>
		/// <remarks></remarks>
		private void RunfrmAbout()
		{
			this.frmAbout = new frmAbout();
			this.frmAbout.StartPosition = FormStartPosition.CenterParent;
			this.frmAbout.ShowDialog(this);
			this.frmAbout.Dispose();
		}

		/// <summary>
		/// PROPERTY: RunfrmHelp
		/// 
		/// PURPOSE:
		/// 
		/// Instantiates the Help Form
		/// </summary>
		/// <remarks></remarks>
		private void RunfrmHelp()
		{
			this.frmHelp = new frmHelp();
			// Help is modeless. Each call opens another window, and the field keeps only the
			// newest.
			this.frmHelp.Show();
		}
		
		/// <summary>
		/// PROPERTY: ExitApp
		/// 
		/// PURPOSE:
		/// 
		/// Custom method to be called during Exit to close all Child forms
		/// </summary>
		/// <remarks></remarks>
		private void ExitApp()
		{
			// 1. Close all Child forms in the main Form
			if (!(this.frmHelp == null)) this.frmHelp.Close();
			// The other forms are shown modally and disposed when they close, so only Help can
			// still be open when this runs.
			if (!(this.frmAbout == null)) this.frmAbout.Close();
			if (!(this.frmDiop2Mm == null)) this.frmDiop2Mm.Close();
			if (!(this.frmObCyl == null)) this.frmObCyl.Close();
			if (!(this.frmOptions == null)) this.frmOptions.Close();
	
			// 2.Close main application
			Close();
		}
		
		/// <summary>
		/// EVENT: toolBar1_ButtonClick
		/// 
		/// PURPOSE:
		/// 
		/// Evaluates the User's selection of the buttons from the ToolBar and performs a operation 
		/// </summary>
		/// <remarks></remarks>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
			{
				// The indexes count the separators: 0 is Options, 2 to 4 are the utilities, and 6
				// is the hidden Help button, which has no case.
				switch (toolBar1.Buttons.IndexOf(e.Button))
					{
						case 0: {RunfrmOptions(); break;}						
						case 2: {RunfrmDiop2Mm(); break;}
						case 3: {RunfrmRx2Bvp(); break;}
						case 4: {RunfrmObCyl(); break;}
					}
			}

		/// <summary>
		/// EVENT: cmdCalc_Click
		/// 
		/// PURPOSE:
		/// 
		/// Performs a sanity check of entered data and then evaluates the operation to be performed using the selection of Lens type.
		/// Accordingly calculates the results and displays the results in a panel inside the form
		/// </summary>
		/// <remarks></remarks>
		private void cmdCalc_Click(object sender, System.EventArgs e)
		{
			// 1. Pause Form Layout Processing
			this.SuspendLayout();

			// 2. Determine Intent
			if (cmdCalc.Text == "Calculate (F5)")
			
				{
					// 1. Should we Calculate - A) Based on Formatting Errors

					if (IsValid())
						{							
							
							// 2. B) Based on Lens Type and compute dependent on it
							
							switch (cmbLensType.SelectedIndex)
								{
									// cmdPrint shows only when the whole calculation succeeded;
									// the results panel is shown either way.
									case 0 : {cmdPrint.Visible = CalcSoft(); break;}
									case 1 : {cmdPrint.Visible = CalcRGP(); break;}
									default : {cmdPrint.Visible = false; Program.MsgBox(this,"UnHandled Lens type");break;}
								}
						}
					else
						{
							// IsValid has already marked each bad box with an icon, and the form
							// stays in entry mode.
							Program.MsgBox(this,"Please correct the information entered before proceeding !");
							this.ResumeLayout(true);
							return;
						}
					
					// 3. Show Results
					pnlResult.Location = new System.Drawing.Point(8, 110);pnlResult.Visible = true;
					
					// 4. Adjust button display
					cmdCalc.Text = "Redo";
					
					// 5. Freeze data entry interface
				    cmbLensType.Enabled = false;
					// This freezes the choices that decide the result rows until Redo.
					cmbMaterialRT.Enabled = false;
					cmbMaterialLT.Enabled = false;
					cmbDesignRT.Enabled = false;
					cmbDesignLT.Enabled = false;
					chkEyeRT.Enabled = false;
					chkEyeLT.Enabled = false;
				}
			else
				
				{
					// Should we "Recalculate" ?
					// Revert Data entry interface
					pnlResult.Location = new System.Drawing.Point(8, 376); pnlResult.Visible = false; cmdPrint.Visible = false;
						
					// 1. Allow resetting of data
					cmdCalc.Text = "Calculate (F5)";
					chkEyeRT.Enabled = true;
					chkEyeLT.Enabled = true;
					cmbLensType.Enabled = true;
					// On Redo the combos come back only for eyes that are still checked, matching
					// what chkEye_Click leaves.
					cmbMaterialRT.Enabled = chkEyeRT.Checked;
					cmbMaterialLT.Enabled = chkEyeLT.Checked;
					cmbDesignRT.Enabled = chkEyeRT.Checked;
					cmbDesignLT.Enabled = chkEyeLT.Checked;
					txtPatient.Focus();
				}

			// 3. Reanble Form Layout Processing
			this.ResumeLayout(true);
		}
		
		/// <summary>
		/// EVENT: txtVertexDist_Validating
		/// 
		/// PURPOSE:
		/// 
		/// Light Weight Centralized Validation of Vertex Distance
		/// </summary>
		/// <remarks></remarks>
		private void txtVertexDist_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				// e.Cancel is never set, so the user can leave an out-of-range value behind.
				// IsValid repeats the check at calculate time.
				IsValidVertexDist();
			}
		
		/// <summary>
		/// PROPERTY: IsValidVertexDist
		/// 
		/// PURPOSE:
		/// 
		/// Standard Validation of Vertex Distance entry data to ascertain if entered appropriately
		/// </summary>
		/// <remarks></remarks>
		private bool IsValidVertexDist()
			{
				// 1. Purpose
				double VertexDist = 0;
				
				// 2. If not entered or entered incorrectly
				if (!(Program.IsNumeric(txtVertexDist.Text)))
					{
						this.errProvider.SetError(txtVertexDist, "Invalid Vertex Dist. Enter a value between +9 and +15");
						return false;
					}
				
				// 3. If entered correctly
				VertexDist = Convert.ToDouble(txtVertexDist.Text);
				if ((VertexDist < 9.0D) || (VertexDist > 15.0D))
					{
						// Both ends are inclusive: 9 and 15 pass, while 8.9 and 15.1 fail.
						this.errProvider.SetError(txtVertexDist, "Invalid Vertex Dist. Enter a value between +9 and +15");
						return false;
					}
				
				// 4. If Ok reset error prompts
				this.errProvider.SetError(txtVertexDist, string.Empty);
				
				// 5.Success
				return true;
			}
		
		/// <summary>
		/// EVENT: SpecRx_Validating
		///  
		/// PURPOSE:
		/// 
		/// Light Weight Centralized Validation of Spec Rx
		/// </summary>
		/// <remarks></remarks>
		private void SpecRx_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				// The result is ignored here; only the error icons matter while typing. With true,
				// an eye whose three Spec Rx boxes are all blank makes the method return at once,
				// with no further icons or checks.
				IsValidSpecRx(true);
			}

		/// <summary>
		/// PROPERTY: IsValidSpecRx
		/// 
		/// PURPOSE:
		/// 
		/// Standard Validation of Spec Rx entry data to ascertain if entered appropriately
		/// 
		/// Below procedure also features an "correction" computation. For example, in order to calculate
		/// we require a Toric Spec Rx to be defined as a negative Cyl value.
		/// Corrections are on the basis of -
		/// e.g +<Sphere1> / <+Cyl> x Ax 
		/// 	transposed  as
		///     +<Sphere1 + Cyl> / <-Cyl> × Ax ± 90° 
		/// </summary>
		/// <remarks></remarks>		
		private bool IsValidSpecRx(bool IgnoreBlanks)
			{

			// 1. Initial Variables
			bool valid_RT = true;
			bool valid_LT = true;
			double curSphere = 0;
			double curCyl = 0;
			double curAx = 0;
						
				// 1a. Right Eye
					if (chkEyeRT.Checked)
						{
							
							// A. Init somre vars
							curSphere = 0.0D; curCyl = 0.0D; curAx = 0.0D;
							
							// B. If user elected to ignore blanks during earlier step

							if (IgnoreBlanks == true && txtRx1RT.Text.Trim() == String.Empty 
								    			     && txtCylRT.Text.Trim() == String.Empty
												     && txtAxRT.Text.Trim() == String.Empty)
								return false;
							// C. Sphere processing
							if (!(Program.IsNumeric(txtRx1RT.Text)))
								{
									// A checked eye needs a sphere. When blanks are not ignored,
									// an empty sphere box fails here.
									errProvider.SetError(txtRx1RT, "Invalid Spec Rx value(s)");
									valid_RT = false;
								}
							else
								curSphere = Convert.ToDouble(txtRx1RT.Text);
							
							// D. Cylinder / Axis processing
							if (!(txtCylRT.Text == String.Empty))
							 	{								   
									// D1. Cylinder
									if (!(Program.IsNumeric(txtCylRT.Text)))
										{
											// Cylinder and axis errors both show on the axis box,
											// and step E clears that box along with the sphere
											// box.
											errProvider.SetError(txtAxRT, "Invalid Cyl value(s)");
											valid_RT = false;
										}
									else
											curCyl = Convert.ToDouble(txtCylRT.Text);
									
									// D2. Axis
									if (!(Program.IsNumeric(txtAxRT.Text)))
										{
											errProvider.SetError(txtAxRT, "Invalid Axis value(s)");
											valid_RT = false;
										}
									else
											curAx = Convert.ToDouble(txtAxRT.Text);
								}
							else
									// If couldnt compute Cyl then reset Axis automatically to remove mistakes
									txtAxRT.Text = String.Empty;
							
							// E. Reset Flags
							if (valid_RT)
								{
									errProvider.SetError(txtRx1RT, String.Empty);
									errProvider.SetError(txtAxRT, String.Empty);
									
									// F. Correct enteries to ensure Negative Cyl (should be > 0.00) only then perform corrections dependent on Transpose Lens operations
									if (curCyl > 0)
											{
												// Transposition runs only when all three values
												// parsed and the cylinder is positive. The results
												// are written back because CalcSoftEye and
												// CalcHardEye read the boxes, not these variables.
												Program.TransposeLens(ref curSphere, ref curCyl, ref curAx);

												// G. Reset TextBoxes to show transposed values correctly formatted
												txtRx1RT.Text = curSphere.ToString(Program.nFormat2d);
												txtCylRT.Text = curCyl.ToString(Program.nFormat2d);
												// The axis is written in whole degrees, so 92.6
												// shows as 93.
												txtAxRT.Text = curAx.ToString(Program.nFormatp0);
												// This repaints the rewritten boxes at once. It also
												// lets any queued input be processed.
												System.Windows.Forms.Application.DoEvents();
											}
								}				
						}
					
				// 2. Left Eye
					if (chkEyeLT.Checked)
						{
							
							// A. Init somre vars
							curSphere = 0.0D; curCyl = 0.0D; curAx = 0.0D;
							
						// B. If user elected to ignore blanks during earlier step
							
							if (IgnoreBlanks == true && txtRx1LT.Text.Trim() == String.Empty 
								    			     && txtCylLT.Text.Trim() == String.Empty
												     && txtAxLT.Text.Trim() == String.Empty)
								return false;
							// C. Sphere processing
							if (!(Program.IsNumeric(txtRx1LT.Text)))
								{
									errProvider.SetError(txtRx1LT, "Invalid Spec Rx value(s)");
									valid_LT = false;
								}
							else
								curSphere = Convert.ToDouble(txtRx1LT.Text);
							
							// D. Cylinder / Axis processing
							if (!(txtCylLT.Text == String.Empty))
							 	{								   
									// D1. Cylinder
									if (!(Program.IsNumeric(txtCylLT.Text)))
										{
											errProvider.SetError(txtAxLT, "Invalid Cyl value(s)");
											valid_LT = false;
										}
									else
											curCyl = Convert.ToDouble(txtCylLT.Text);
									
									// D2. Axis
									if (!(Program.IsNumeric(txtAxLT.Text)))
										{
											errProvider.SetError(txtAxLT, "Invalid Axis value(s)");
											valid_LT = false;
										}
									else
											curAx = Convert.ToDouble(txtAxLT.Text);
								}
							else
									// If couldnt compute Cyl then reset Axis automatically to remove mistakes
									txtAxLT.Text = String.Empty;
							
							// E. Reset Flags
							if (valid_LT)
								{
									errProvider.SetError(txtRx1LT, String.Empty);
									errProvider.SetError(txtAxLT, String.Empty);
									
									// F. Correct enteries to ensure Negative Cyl (should be > 0.00) only then perform corrections dependent on Transpose Lens operations
									if (curCyl > 0)
											{
												Program.TransposeLens(ref curSphere, ref curCyl, ref curAx);

												// G. Reset TextBoxes to show transposed values correctly formatted
												txtRx1LT.Text = curSphere.ToString(Program.nFormat2d);
												txtCylLT.Text = curCyl.ToString(Program.nFormat2d);
												txtAxLT.Text = curAx.ToString(Program.nFormatp0);
												System.Windows.Forms.Application.DoEvents();
											}
								}				
						}

			// 5. Return true / false based on values returned from both Eye Processing loops. If either fails returns false
				if (valid_RT && valid_LT)
						return true;
				else
						return false;

			}
		
		/// <summary>
		/// EVENT: KReadings_Validating
		/// 
		/// PURPOSE:
		/// 
		/// Light Weight Centralized Validation of K Readings
		/// </summary>
		/// <remarks></remarks>
		private void KReadings_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				// This follows the same pattern for K readings. e.Cancel is never set, so focus is
				// never held in a bad box.
				IsValidKReadings(true);
			}

		/// <summary>
		/// EVENT: IsValidKReadings
		/// 
		/// PURPOSE:
		/// 
		/// Standard Validation of K Readings entry data to ascertain if entered appropriately.
		/// </summary>
		/// <remarks></remarks>
		private bool IsValidKReadings(bool IgnoreBlanks)
			{
			// 1. Initial Flags
			bool valid_RT = true;
			bool valid_LT = true;
			
			// 2. Check based on Eye selection via checkboxes
				if (chkEyeRT.Checked)
					{
						// A. In case Ignore Blanks used to show only  non-blank errors.
						if (IgnoreBlanks == true && txtKR1RT.Text.Trim() == String.Empty  
									     && txtKR2RT.Text.Trim() == String.Empty 
												     && txtKAxRT.Text.Trim() == String.Empty)
							return false;
					
						// B. K Reading
						if (!(Program.IsNumeric(txtKR1RT.Text)))
							{
								// The K1 and K axis errors both sit on the dioptre side box. The
								// axis value has no range check.
								errProvider.SetError(txtKRDiop1RT, "Invalid K Reading(s)");
								valid_RT = false;
							}

						// C. K Axis
						if (!(Program.IsNumeric(txtKAxRT.Text)))
							{
								errProvider.SetError(txtKRDiop1RT, "Invalid K Reading(s)");
								valid_RT = false;
							}
				
						// D. K Reading
						if (!(Program.IsNumeric(txtKR2RT.Text)))
							{
								errProvider.SetError(txtKR2RT, "Invalid K Reading(s)");
								valid_RT = false;
							}	
								
						// E. Error free - reset prompts							
						if (valid_RT)
							{
								errProvider.SetError(txtKR1RT , String.Empty);
								errProvider.SetError(txtKR2RT , String.Empty);
								errProvider.SetError(txtKAxRT , String.Empty);
								errProvider.SetError(txtKRDiop1RT, String.Empty);
								errProvider.SetError(txtKRDiop2RT, String.Empty);
							}
					}
				
				// 3. Repeat for Left eye dependent on CheckBox choice
				if (chkEyeLT.Checked)
					{
						// These are the same checks as for the right eye.
						if (IgnoreBlanks == true && txtKR1LT.Text.Trim() == String.Empty 
									     && txtKR2LT.Text.Trim() == String.Empty 
												     && txtKAxLT.Text.Trim() == String.Empty)
							return false;
					
						if (!(Program.IsNumeric(txtKR1LT.Text)))
							{
								errProvider.SetError(txtKRDiop1LT, "Invalid K Reading(s)");
								valid_LT = false;
							}
				
						if (!(Program.IsNumeric(txtKAxLT.Text)))
							{
								errProvider.SetError(txtKRDiop1LT, "Invalid K Reading(s)");
								valid_LT = false;
							}
				
						if (!(Program.IsNumeric(txtKR2LT.Text)))
							{
								errProvider.SetError(txtKR2LT, "Invalid K Reading(s)");
								valid_LT = false;
							}

						if (valid_LT)
							{
								errProvider.SetError(txtKR1LT , String.Empty);
								errProvider.SetError(txtKR2LT , String.Empty);
								errProvider.SetError(txtKAxLT , String.Empty);
								errProvider.SetError(txtKRDiop1LT, String.Empty);
								errProvider.SetError(txtKRDiop2LT, String.Empty);
							}
					}
				
				// 2. Return true / false based on values returned from both Eye Processing loops. If either fails returns false
				if (valid_RT && valid_LT)
						return true;
				else
						return false;	
			}
		
		/// <summary>
		/// PROPERTY: IsValid
		/// 
		/// PURPOSE:
		/// 
		/// Standard Validation of important User Entered data. Invokes respective sub-routines for specifically:
		/// 1. Vertex Distance
		/// 2. Spec Rx
		/// 3. K Readings
		/// </summary>
		/// <remarks></remarks>
		private bool IsValid()
			{
				// 1. Default Status
				bool valid_frm = false;
				 
				// 2. Perform Validation
				valid_frm = IsValidVertexDist();
			    // Every check runs even after one fails, so every bad box gets its icon. valid_frm
			    // starts from the vertex result and can only fall from there. Passing false makes
			    // blank boxes of a checked eye count as errors.
			    if (!(IsValidSpecRx(false))) valid_frm = false;
				if (!(IsValidKReadings(false))) valid_frm = false;

				// 3. Return Status
				return valid_frm;
			}

		/// <summary>
		/// PROPERTY: CalcSoft
		/// 
		/// PURPOSE:
		/// 
		/// Calculation of Base Curve for Soft Lens for Left and Right eyes.
		/// 
		/// Sub - CalcSoftEye is used for value computation
		/// </summary>
		/// <remarks></remarks>
		private bool CalcSoft()
			{
				// 1. Variables used to calculte condition
				double BC_Calc = 0;
				double Dia_Calc = 0;
				double Dia_CalcLT = 0;
				double SphereRx = 0;
				double CylRx = 0;
				double Axis = 0;
				string RxCalc = string.Empty;
								
				// 2. Clear the past Results
				ClearResults();
				
				// 3. Special handling for /Eyes
				// RT Eye
				if (chkEyeRT.Checked)
				{
					// The ref outputs are zeroed for each eye so values from the other eye cannot
					// carry over.
					BC_Calc = 0; Dia_Calc = 0; SphereRx = 0; CylRx = 0; Axis = 0;
					
					// A. CalcSoftEye computes and returns values into these variables
					if (CalcSoftEye(txtRx1RT, txtCylRT, txtAxRT, txtKR1RT, txtKR2RT, txtKAxRT, this.cmbMaterialRT.SelectedIndex, ref BC_Calc, ref Dia_Calc, ref SphereRx, ref CylRx, ref Axis))
						{
							// B. Display Base Curve and Diameter
							txtBCRT.Text = BC_Calc.ToString(Program.nFormat);
							txtDiaRT.Text = Dia_Calc.ToString(Program.nFormat);
							
							// C. Prepare display of Lens power in a certain format
							RxCalc = SphereRx.ToString(Program.nFormat2d);
							// The cylinder and axis part is shown only when the rounded cylinder
							// is non-zero. A cylinder that rounds to 0 gives a sphere-only power.
							if (CylRx != 0) RxCalc = RxCalc + " / " + CylRx.ToString(Program.nFormat2d) + " x " + Axis.ToString(Program.nFormatp0);
							
							// D. Display Lens Power
							txtPowerRT.Text = RxCalc;
						}
					else
						return false;
				}

				// LT Eye
				if (chkEyeLT.Checked)
				{
					// The left diameter uses its own variable so the right one is still at hand
					// for the step that gives both eyes the larger diameter.
					BC_Calc = 0; Dia_CalcLT = 0; SphereRx = 0; CylRx = 0; Axis = 0;
					
					// A. CalcSoftEye computes and returns values into these variables
					if (CalcSoftEye(txtRx1LT, txtCylLT, txtAxLT, txtKR1LT, txtKR2LT, txtKAxLT, this.cmbMaterialLT.SelectedIndex, ref BC_Calc, ref Dia_CalcLT, ref SphereRx, ref CylRx, ref Axis))
						{
							// B. Display Base Curve and Diameter
							txtBCLT.Text = BC_Calc.ToString(Program.nFormat);
							txtDiaLT.Text = Dia_CalcLT.ToString(Program.nFormat);
							
							// C. Prepare display of Lens power in a certain format
							RxCalc = SphereRx.ToString(Program.nFormat2d);
							if (CylRx != 0) RxCalc = RxCalc + " / " + CylRx.ToString(Program.nFormat2d) + " x " + Axis.ToString(Program.nFormatp0);
							
							// D. Display Lens Power
							txtPowerLT.Text = RxCalc;
						}
					else
						return false;
				}

				// 4. For both Eyes
				if (chkEyeRT.Checked && chkEyeLT.Checked)
				{
					// Equalize the Diameters of Eyes on the basis of selecting the largest  
					if (Dia_Calc > Dia_CalcLT) Dia_CalcLT = Dia_Calc; else Dia_Calc = Dia_CalcLT;		
					
					// Display Diameters
					txtDiaRT.Text = Dia_Calc.ToString(Program.nFormat);
					// Example: 14.3 on the right and 14.8 on the left are both shown as 14.8. A
					// single checked eye keeps its own value.
					txtDiaLT.Text = Dia_CalcLT.ToString(Program.nFormat);
				}
				
				// 5. Success
				return true;
			}
		
		
		/// <summary>
		/// PROPERTY: CalcSoftEye
		/// 
		/// PURPOSE:
		/// 
		/// Performs the actual lens parameters calculations for a particular eye for Soft Lens prescription
		/// </summary>
		/// <remarks></remarks>
		private bool CalcSoftEye (TextBox Rx1, TextBox Cyl, TextBox Ax, TextBox KR1, TextBox KR2, TextBox KAx, int selectedMaterial, ref double BC_1, ref double Dia_1, ref double SphereRx, ref double CylRx, ref double Axis_1)
		{
			// 1. Init some variables required for computation
			double Rx = 0;
			double KR_1 = 0;
			double KR_2 = 0;
			// IsValid has already held the vertex distance to the 9 to 15 range before this is
			// read.
			double VertexDist = 0;
			double FlatAdj = 0;
			double RndUp = 0;
			bool Toric = false;
			
			// 2. Vertex Distance
			VertexDist = Convert.ToDouble(txtVertexDist.Text);
			
			// 3. Init Cyl / Axis variable decalared ByRef
			CylRx = 0;
			// These are reset because the ref variables may hold values from the caller. A blank
			// cylinder or axis stays 0.
			Axis_1 = 0;
			
			// 4. Sphere
			Rx = Convert.ToDouble(Rx1.Text);
			
			// 5. Cyl / Axis - might not be available but gracefully so!
			if (Program.IsNumeric(Cyl.Text)) CylRx = Convert.ToDouble(Cyl.Text);
		    if (Program.IsNumeric(Ax.Text)) Axis_1 = Convert.ToDouble(Ax.Text);
		   	
			// 6. K Readings (K Axis must be numeric as well)
			KR_1 = Convert.ToDouble(KR1.Text);
			KR_2 = Convert.ToDouble(KR2.Text);
			// The converted value is discarded. The call throws on a non-numeric K axis, which
			// IsValidKReadings has already ruled out for a checked eye.
			Convert.ToDouble(KAx.Text);
			    		
			// 7. Init Flat Adjustment and Base Curve rounding dependent on lens material
			switch (selectedMaterial)
			{
			    // Materials 0 and 1 share 0.9 and 0.3, and materials 2 and 3 share 0.8 and 0.2.
			    case 0 : 
			        {
			        	// Delta 55 % : FlatAdj = 0.9 mm : RndUp = 0.3 mm
			            FlatAdj = 	0.9; RndUp = 0.3;
			            break;
			        }
			    case 1 : 
			        {
			        	// Gamma E49 % : FlatAdj = 0.9 mm : RndUp = 0.3 mm
			            FlatAdj = 0.9; RndUp = 0.3;
			            break;
			        }
			    case 2 : 
			        {
			        	// Alpha 38 % : FlatAdj = 0.8 mm : RndUp = 0.2 mm
			            FlatAdj = 0.8; RndUp = 0.2;
			            break;
			        }
			    case 3 : 
			        {
			        	// EW II : FlatAdj = 0.8 mm : RndUp = 0.2 mm
			            FlatAdj = 0.8; RndUp = 0.2;
			            break;
			        }
			    // Any other index, including -1 when nothing is selected, sets both values to 0.
			    // The base curve is then the bare K value given to BCRound with a 0 step. The
			    // diameter switch below has no matching case, so Dia_1 keeps the 0 the caller
			    // passed in.
			    default :
			        {
			        	// Excpetion
			            FlatAdj = 0; RndUp = 0;
			            break;
			        }
			}
			    	    
			// 8. Calculate Base Curve
			BC_1 = GetSoftBaseCurve(CylRx, KR_1, KR_2, FlatAdj, RndUp, ref Toric);

			// 9. Calculate Diameter - dependent on user elected lens material
			switch (selectedMaterial)
			{
			    // Diameter depends on the Toric result and on BC_1. For materials 0 and 1, a toric
			    // lens below a 9.2 base curve moves from 14.3 to 14.8 only for cylinders stronger
			    // than -2.25. At 9.2 and above, exactly -2.25 already moves it from 14.8 to 15.3.
			    // Material 2 uses the strict test in both bands. Spherical lenses switch at a 9.00
			    // base curve.
			    case 0 : 
			        {
			            // Delta 55 % : 14.3mm or 15.3mm
			            if (Toric == true)
			                if (BC_1 < 9.2)
			                    Dia_1 = (CylRx < -2.25) ? 14.8 : 14.3;
			                else
			                    Dia_1 = (CylRx <= -2.25) ? 15.3 : 14.8;
			            else
			                Dia_1 = (BC_1 < 9) ? 14.3 :  14.8;
			            break;
			        }
			    case 1 : 
			        { 
			        	// Gamma E49 % : 14.3mm or 15.3mm
			            if (Toric == true)
			                if (BC_1 < 9.2)
			                    Dia_1 = (CylRx < -2.25) ? 14.8 : 14.3;
			                else
			                    Dia_1 = (CylRx <= -2.25) ? 15.3 : 14.8;
			            else
			                Dia_1 = (BC_1 < 9) ? 14.3 : 14.8;
			            break;
			        }
			    case 2 : 
			        {
			        	// Alpha 38 % : 15.0mm or 14.5mm
			            if (Toric == true)
			                if (BC_1 < 9.2)
			                    Dia_1 = CylRx < -2.25 ? 15.0 : 14.5;
			                else
			                    Dia_1 = CylRx < -2.25 ? 15.5 : 15.0;
			            else
			                Dia_1 = BC_1 < 9 ? 14.5 : 15.0;
			            break;
			        }
			    // Material 3 cannot make a toric lens. The false return stops CalcSoft before the
			    // other eye, and cmdCalc_Click still shows the panel in Redo mode with Print
			    // hidden.
			    case 3 : 
			        {
			        	// Material B (EW II)  - CANNOT be used in a Toric design
			            if (Toric == true)
			                {
			                    Program.MsgBox(this,"Sorry! This Material CANNOT be used to make a Toric Lens");
			                    return false;
			                }
			            else
			                Dia_1 = BC_1 < 9 ? 14.5 : 15.0;
			            break;
			        }
			}
													
			// 11. Calculate Lens Power Rx
			SphereRx = Program.GetLensRx(VertexDist,Rx);
			// The lens sphere is the spectacle sphere corrected for vertex distance. For a plus
			// result the cylinder is converted on its own. Otherwise the cylinder is the
			// difference between the corrected powers of the two meridians, Rx + Cyl and Rx. A
			// cylinder of exactly -0.50 on the minus branch is kept as entered. Only the cylinder
			// is rounded, with a 0.25 step.
			if (SphereRx > 0) 
				CylRx = Program.GetLensRx(VertexDist,CylRx);
			else
			    if (CylRx != -0.5) CylRx = Program.GetLensRx(VertexDist, Rx + CylRx) - Program.GetLensRx(VertexDist, Rx);
			CylRx = Program.RoundTo(CylRx, 0.25);

			// 12. Success
			return true;
		}

		/// <summary>
		/// FUNCTION: GetSoftBaseCurve
		/// 
		/// PURPOSE:
		/// 
		/// Calculates Base Curve 
		/// </summary>
		/// <remarks></remarks>
		private double GetSoftBaseCurve (double cyl, double k1, double k2, double FlatAdj, double RndUp, ref bool Toric)
		{
			// 1. DataDeclarations
			double Base_Curve = 0;
				
			// 2. Compute for "valid" curvature only
			if (cyl > -0.5)
			    {
			        // A cylinder of -0.25, or none at all, counts as spherical. From -0.50 on, the
			        // eye is treated as toric.
			        Base_Curve = Math.Max(k1, k2) + FlatAdj;
			        // The Toric result also picks the diameter row, and it makes material 3 refuse
			        // the lens.
			        Toric = false;
			    }
			else
			    {
			        // Toric eyes are fitted on the mean of the two K's and spherical ones on the
			        // flatter (larger) K, each plus FlatAdj. Example with FlatAdj 0.9: K's of 7.80
			        // and 7.60 give 8.60 toric or 8.70 spherical before BCRound. Results under 8
			        // after rounding are raised to 8.00.
			        Base_Curve = ((k1 + k2) / 2.0f) + FlatAdj;
			        Toric = true;
			    }

			// 3. Roundup to nearest multiple
			Base_Curve = Program.BCRound(Base_Curve, RndUp);
			
			// 4. Minimum acceptable
			if (Base_Curve < 8) Base_Curve = 8;
				
			// 5. Success
			return Base_Curve;
		}
		
		
		/// <summary>
		/// PROPERTY: CalcRGP
		/// 
		/// PURPOSE:
		/// 
		/// Sets up the variables required for passing into the CalcHardEye calculation function to create the lens
		/// parameters. For the left and right eyes
		/// </summary>
		/// <remarks></remarks>
		private bool CalcRGP()
			{
				// 1. Init some Data Declarations
				double BC1_Calc = 0;
				double BC2_Calc = 0;
				double Dia_Calc = 0;
				double SphereRx = 0;
				double CylRx = 0;
				double Axis = 0;
				string RxCalc = string.Empty;
				
				// 2. Simple/Complex lenses
				bool is_Toric = false;
				
				// 3. Clear Past results
				ClearResults();
				
				// 3. Special handling for Eyes
				// Right Eye
				if (chkEyeRT.Checked)
				{
					// CalcHardEye resets is_Toric, so the right eye's value does not carry into
					// the left eye.
					BC1_Calc = 0; BC2_Calc = 0; Dia_Calc = 0; SphereRx = 0; CylRx = 0; Axis = 0;
					
					// A. CalcHardEye computes and returns values into these variables
					if (CalcHardEye(txtRx1RT, txtCylRT, txtAxRT, txtKR1RT, txtKR2RT, txtKAxRT, this.cmbMaterialRT.SelectedIndex, ref BC1_Calc, ref BC2_Calc, ref Dia_Calc, ref SphereRx, ref CylRx, ref Axis, ref is_Toric))
						{
							
							// B. Display Base Curves / Diameters
							RxCalc = BC1_Calc.ToString(Program.nFormat);
							// BC_2 is set only on the complex path, so simple lenses show a single
							// base curve even when is_Toric is true.
							if (is_Toric && (BC2_Calc != 0)) RxCalc = RxCalc + " / " + BC2_Calc.ToString(Program.nFormat);
							txtBCRT.Text = RxCalc;
							txtDiaRT.Text = Dia_Calc.ToString(Program.nFormat);
							
							// C. Prepare display of Lens power in a certain format
							RxCalc = SphereRx.ToString(Program.nFormat2d);
							if (is_Toric) 
							{
								if (CylRx != 0) RxCalc = RxCalc + " / " + CylRx.ToString(Program.nFormat2d);
								// The axis is left out when it is 0, which the complex path always
								// sets.
								if (Axis != 0) RxCalc = RxCalc + " x " + Axis.ToString(Program.nFormatp0);
							}
							
							// D. Display Lens Power
							txtPowerRT.Text = RxCalc;
						}
					else
						return false;
				}

				// Left Eye
				if (chkEyeLT.Checked)
				{
					BC1_Calc = 0; BC2_Calc = 0; Dia_Calc = 0; SphereRx = 0; CylRx = 0; Axis = 0;

					// A. CalcHardEye computes and returns values into these variables
					if (CalcHardEye(txtRx1LT, txtCylLT, txtAxLT, txtKR1LT, txtKR2LT, txtKAxLT, this.cmbMaterialLT.SelectedIndex, ref BC1_Calc, ref BC2_Calc, ref Dia_Calc, ref SphereRx, ref CylRx, ref Axis, ref is_Toric))
						{
							
							// B. Display Base Curves / Diameters
							RxCalc = BC1_Calc.ToString(Program.nFormat);
							if (is_Toric && (BC2_Calc != 0)) RxCalc = RxCalc + " / " + BC2_Calc.ToString(Program.nFormat);
							txtBCLT.Text = RxCalc;
							// Unlike soft lenses, RGP diameters are not matched between the two
							// eyes.
							txtDiaLT.Text = Dia_Calc.ToString(Program.nFormat);
							
							// C. Prepare display of Lens power in a certain format
							RxCalc = SphereRx.ToString(Program.nFormat2d);
					        if (is_Toric) 
							{
								if (CylRx != 0) RxCalc = RxCalc + " / " + CylRx.ToString(Program.nFormat2d);
								if (Axis != 0) RxCalc = RxCalc + " x " + Axis.ToString(Program.nFormatp0);
							}

							// D. Display Lens Power
							txtPowerLT.Text = RxCalc;
					    }
					else
						return false;
				}

				// 4. Success
				return true;
			}
		
		
		/// <summary>
		/// PROPERTY: CalcHardEye
		/// 
		/// PURPOSE:
		/// 
		/// Calculates the lens parameters for a particular eye of a patient for Hard Lenseye
		/// </summary>
		/// <remarks></remarks>
		private bool CalcHardEye (TextBox Rx1, TextBox Cyl, TextBox Ax, TextBox KR1, TextBox KR2, TextBox KAx, int selectedMaterial, ref double BC_1, ref double BC_2, ref double Dia_1, ref double SphereRx, ref double CylRx, ref double Axis_1, ref bool Is_Toric)
		{

			// 1. Some neccessary variables
			double Rx = 0;
			double KR_1 = 0;
			double KR_2 = 0;
			double KAx_1 = 0;
			
			double VertexDist = 0;
			double KRMin = 0;
			double KRMax = 0;
			
			double ToricDelta = 0;
			double CylTolerance = 0;
						
			double dVal = 0;

			// 2. Reset the toric flag
			Is_Toric = false;
			
			// 3. Vertex distance
			VertexDist = Convert.ToDouble(txtVertexDist.Text);
			
			// 4. Init Passed By Ref Cyl variable
			CylRx = 0;
			Axis_1 = 0;
			
			// 5. Sphere
			Rx = Convert.ToDouble(Rx1.Text);
			
			// 6. Cyl / Axis - might not be available but gracefully so!
			if (Program.IsNumeric(Cyl.Text)) CylRx = Convert.ToDouble(Cyl.Text);
			if (Program.IsNumeric(Ax.Text)) Axis_1 = Convert.ToDouble(Ax.Text);
		   	
			// 7. K Readings
			KR_1 = Convert.ToDouble(KR1.Text);
			KR_2 = Convert.ToDouble(KR2.Text);
			KAx_1 = Convert.ToDouble(KAx.Text);
			    
			// 8. Calculate Cornea toricity		
			dVal = Math.Abs(Program.DiopterToRadius(KR_1) - Program.DiopterToRadius(KR_2));
			// This is the same DiopterToRadius conversion that ShowDiopter writes into the side
			// boxes. ToricDelta is therefore the rounded gap between those two side values, not
			// between the typed entries.
			ToricDelta = Math.Round(dVal, 2);		
			
			// 9. Caldulate if Lens is Toric/Non-Toric 
			int curToric_Flag = 1;
			// Corneal toricity is judged on the gap between the two K entries as typed. Rounding
			// to two places first stops a floating-point result such as 0.2999999 from missing the
			// 0.30 cut-off. Example: 7.80 and 7.45 differ by 0.35, so the lens takes the complex
			// path. 7.80 and 7.60 differ by 0.20, so it stays simple.
			dVal = Math.Abs(KR_1 - KR_2);
			dVal = Math.Round(dVal, 2);
			if (dVal >= 0.30D) curToric_Flag = 2;		
			
			// 10. Calculate if cylinder is plus/minus
			int curCyl_Flag = 1;
			// Positive cylinders have already been through Program.TransposeLens in IsValidSpecRx,
			// and this adds corneal toricity to the spectacle cylinder. Example: ToricDelta 1.00
			// with Cyl -0.75 gives 0.25 and sets the flag. With no cylinder, any ToricDelta under
			// 0.50 also sets it.
			dVal = Math.Round(ToricDelta + CylRx, 2);
			if (dVal < 0.5D) curCyl_Flag = 2;
		    	
			// 11. Flags to handle the choice of Toric vs Non-Toric
			Is_Toric = (curToric_Flag == 2 || curCyl_Flag == 2);
				
			// 12. Calculate Base Curves
			KRMax = Math.Round(Math.Max(KR_1, KR_2), 2);
		    // KRMin is the steeper K plus 0.1 before rounding, so 7.45 becomes 7.55. It is used as
		    // the second base curve only on the complex path.
		    KRMin = Math.Round(Math.Min(KR_1, KR_2) + 0.1, 2);

			// Simple lenses are fitted from the flatter K. Up to 7.30 they take K - 0.10 on a 9.0
			// diameter. Above 7.30 and up to 8.25 they take K - 0.10 on 9.5. Above 8.25 they take
			// K - 0.05 on 10.0. Example: KRMax 7.80 gives a 7.70 base curve on 9.5, before the
			// 0.05 rounding.
			if (curToric_Flag == 1)
				{
					// A. Simple lenses
					if (KRMax <= 7.3)
						{BC_1 = KRMax - 0.1; Dia_1 = 9.0;}
					else if (KRMax > 7.3 && KRMax <= 8.25)
						{BC_1 = KRMax - 0.1; Dia_1 = 9.5;}
					else if (KRMax > 8.25)
						{BC_1 = KRMax - 0.05; Dia_1 = 10;}
					
					BC_1 = Program.RoundTo(BC_1, 0.05);
				}
			else 
				{
					// B. Complex lenses
					BC_1 = Program.RoundTo(KRMax, 0.05);
					// Complex lenses use both curves. The diameter starts at 9.5, drops to 9.0
					// when BC_1 is 7.20 or less, and rises to 10.0 when the mean of the two curves
					// is 8.20 or more. Example: 7.80 and 7.55 average 7.675, so the diameter stays
					// 9.5.
					BC_2 = Program.RoundTo(KRMin, 0.05);
					
					Dia_1 = 9.5;
					if (BC_1 <= 7.2)
						Dia_1 = 9.0;
					if ((BC_1 + BC_2) / 2 >= 8.2) 
						Dia_1 = 10.0;
				}
			
			// 13. Calculate initial Lens Power Rx
			CylTolerance = 0.5;
			// Only the 10.0 diameter is above 9.5, so those lenses take 0.25 off the sphere
			// instead of 0.50.
			if (Dia_1 > 9.5) CylTolerance = 0.25;		
			
			// In the simple fit with no residual cylinder, the sphere is the vertex-corrected Rx
			// minus CylTolerance, and no cylinder is ordered.
			if (curToric_Flag == 1 && curCyl_Flag == 1)
			{
				// A. Simple Lens => Power -ve
				SphereRx = Program.GetLensRx(VertexDist, Rx) - CylTolerance;
		   	    CylRx = 0; Axis_1 = 0;
			}
			else if (curToric_Flag == 1 && curCyl_Flag == 2)
			{
				// B. Simple Lens => Power -ve, Cyl -ve
				SphereRx = Program.GetLensRx(VertexDist, Rx) - CylTolerance;
				// The residual cylinder is the spectacle cylinder plus corneal toricity. It is
				// dropped, along with its axis, when it is weaker than -0.75. Example: -2.00 +
				// 1.00 = -1.00 is kept at the entered axis, while -1.50 + 1.00 = -0.50 is removed.
				CylRx = CylRx + ToricDelta;
				CylRx = Program.RoundTo(CylRx, 0.25);
				if ((CylRx   > -0.75))
					{
						CylRx = 0;
						Axis_1 = 0;
					}
			}
			else
			{
				// C. Complex lens => Power -ve/ +ve - no Cyl tolerance
				CylTolerance = 0;
				// On the complex path CylRx no longer holds a cylinder. It becomes the
				// vertex-corrected power of the Rx + Cyl meridian plus 0.50. Axis_1 is set to 0,
				// so the display leaves out the " x " part.
				SphereRx = Program.GetLensRx(VertexDist, Rx) - CylTolerance;
		   	    CylRx = Program.GetLensRx(VertexDist, Rx + CylRx);
				CylRx = CylRx + 0.50;
				Axis_1 = 0;
			}
				
			// 14. Success
			return true;
		}
		
		/// <summary>
		/// EVENT: cmdPrint_Click
		/// 
		/// PURPOSE:
		/// 
		/// Performs Chiled Form (PrintView) based on Users selection from the Print Button
		/// </summary>
		/// <remarks></remarks>
		private void cmdPrint_Click(object sender, System.EventArgs e)
		{
			// 1. Data Declarations
			System.Data.DataTable myDataTable;
			System.Data.DataRow myDataRow;
			string strText = string.Empty;
			int KAx_2 = 0;
						
			try
				{
					// 2. Get the Clinic Settings from the PERSIST. If Clinic Data dtected as Empty then prompt User to enter data and exit at this point
					Program.GetSettings();
					// Settings are fetched on every print, before Program.sRow is read. A missing
					// practice name stops printing before anything is built.
					if (Program.sRow.IsPracticeNmNull())
						{
							Program.MsgBox(this,"Complete your Practice's Registration details using the Options screen before Printing");
							return;
						}
					
					// 3. If Patient Name is NOT entered then warn the user and exit procedure prior to Printing / Previewing
					if (this.txtPatient.Text.Trim() == string.Empty)
						{
							// The patient name is required because it becomes the Reference field
							// of the order.
							errProvider.SetError(txtPatient,"Patient Name is required to Print an Order");
							return;
						}
					errProvider.SetError(txtPatient, string.Empty);
					
				// 4. Create the Table and Row for the RDL Report
					
					// A. Table
					myDataTable = new System.Data.DataTable("Print");
					
					// Column names are the field names LensOrder.rdl reads, so renaming one here
					// needs the same change in the report.
					myDataTable.Columns.Add("AccountNo", typeof(System.String ));
					myDataTable.Columns.Add("PracticeNm", typeof(System.String ));
					myDataTable.Columns.Add("Address", typeof(System.String ));
					myDataTable.Columns.Add("Contact", typeof(System.String ));
					myDataTable.Columns.Add("Phone", typeof(System.String ));
					myDataTable.Columns.Add("Fax", typeof(System.String ));
					myDataTable.Columns.Add("Email", typeof(System.String));
					myDataTable.Columns.Add("Reference", typeof(System.String));
					myDataTable.Columns.Add("Material_RT", typeof(System.String ));
					myDataTable.Columns.Add("BaseCurve_RT", typeof(System.String ));
					myDataTable.Columns.Add("Dia_RT", typeof(System.String ));
					myDataTable.Columns.Add("Rx_RT", typeof(System.String ));
					myDataTable.Columns.Add("Tint_RT", typeof(System.String ));
					myDataTable.Columns.Add("SpecRx_RT", typeof(System.String ));
					myDataTable.Columns.Add("KReadings_RT", typeof(System.String ));
					myDataTable.Columns.Add("Material_LT", typeof(System.String ));
					myDataTable.Columns.Add("BaseCurve_LT", typeof(System.String ));
					myDataTable.Columns.Add("Dia_LT", typeof(System.String ));
					myDataTable.Columns.Add("Rx_LT", typeof(System.String ));
					myDataTable.Columns.Add("Tint_LT", typeof(System.String));
					myDataTable.Columns.Add("SpecRx_LT", typeof(System.String ));
					myDataTable.Columns.Add("KReadings_LT", typeof(System.String ));
					myDataTable.Columns.Add("SplInstr", typeof(System.String ));
					
					// 5. Row
					myDataRow = myDataTable.NewRow();
					myDataRow["AccountNo"] = Program.sRow.AccountNo;   
					myDataRow["PracticeNm"] = Program.sRow.PracticeNm;   
					myDataRow["Address"] = Program.sRow.Address;
					myDataRow["Contact"] =  Program.sRow.Contact;
					myDataRow["Phone"] = Program.sRow.Phone;  
					myDataRow["Fax"] = Program.sRow.Fax;   
					myDataRow["Email"] = Program.sRow.Email;   
					myDataRow["Reference"] = this.txtPatient.Text.Trim();	
					
					if (chkEyeRT.Checked)
						{
							if (cmbLensType.SelectedIndex == 0)
								{
									// Soft orders print the material and the tint. RGP orders
									// print the material plus the design, with an empty tint.
									strText = this.cmbMaterialRT.SelectedItem.ToString();
									myDataRow["Tint_RT"] = this.cmbTintRT.SelectedItem.ToString();}
							else
								{
									strText = this.cmbMaterialRT.SelectedItem.ToString() + " " + this.cmbDesignRT.SelectedItem.ToString();
									myDataRow["Tint_RT"] = string.Empty;
								}
					
							// The columns of an unchecked eye are never set and stay DBNull.
							KAx_2 = 0;
							// An axis with a decimal point is rounded to whole degrees. Convert.ToInt16
							// throws on an axis beyond the Int16 range. The catch at the end then
							// shows the message, and no order opens.
							if (txtKAxRT.Text.Trim() != string.Empty) 
								KAx_2 = Convert.ToInt16(Convert.ToDouble(txtKAxRT.Text));
							// The second K axis on the order is the first one turned by 90° and
							// kept within 1 to 180. For example 120 gives 30, 90 gives 180, and a
							// blank axis gives 90.
							KAx_2 = KAx_2 + 90;
							if (KAx_2 > 180) KAx_2 = KAx_2 - 180;
				
							myDataRow["Material_RT"] = strText;   
							myDataRow["BaseCurve_RT"] = this.txtBCRT.Text.Trim();
							myDataRow["Dia_RT"] = this.txtDiaRT.Text.Trim();
							myDataRow["Rx_RT"] =  this.txtPowerRT.Text.Trim();
							myDataRow["SpecRx_RT"] = this.txtRx1RT.Text.Trim();  
							// Spec Rx prints as "sphere / cyl x axis" from the boxes as they stand
							// after any transposition; empty parts are left out.
							if (this.txtCylRT.Text.Trim() != string.Empty) myDataRow["SpecRx_RT"] = myDataRow["SpecRx_RT"] + " / " + this.txtCylRT.Text.Trim() ;
							if (this.txtAxRT.Text.Trim() != string.Empty) myDataRow["SpecRx_RT"] = myDataRow["SpecRx_RT"] + " x " + this.txtAxRT.Text.Trim() ;
							// K readings print as "K1 (dioptre box) x axis / K2 (dioptre box) x
							// axis+90".
							strText = txtKR1RT.Text.Trim() + " (" + this.txtKRDiop1RT.Text.Trim() + ") x " + this.txtKAxRT.Text.Trim();
							strText = strText + " / " + txtKR2RT.Text.Trim() + " (" + this.txtKRDiop2RT.Text.Trim() + ") x " + KAx_2.ToString();
							myDataRow["KReadings_RT"] = strText;  
						}
					
					if (chkEyeLT.Checked)
						{
							if (cmbLensType.SelectedIndex == 0)
								{
									strText = this.cmbMaterialLT.SelectedItem.ToString();
									myDataRow["Tint_LT"] = this.cmbTintLT.SelectedItem.ToString();}
							else
								{
									strText = this.cmbMaterialLT.SelectedItem.ToString() + " " + this.cmbDesignLT.SelectedItem.ToString();
									myDataRow["Tint_LT"] = string.Empty;
								}
					
							KAx_2 = 0;
							if (txtKAxLT.Text.Trim() != string.Empty) 
								KAx_2 = Convert.ToInt16(Convert.ToDouble(txtKAxLT.Text));
							KAx_2 = KAx_2 + 90;
							if (KAx_2 > 180) KAx_2 = KAx_2 - 180;
				
							myDataRow["Material_LT"] = strText;   
							myDataRow["BaseCurve_LT"] = this.txtBCLT.Text.Trim();
							myDataRow["Dia_LT"] = this.txtDiaLT.Text.Trim();
							myDataRow["Rx_LT"] =  this.txtPowerLT.Text.Trim();
							myDataRow["SpecRx_LT"] = this.txtRx1LT.Text.Trim();  
							if (this.txtCylLT.Text.Trim() != string.Empty) myDataRow["SpecRx_LT"] = myDataRow["SpecRx_LT"] + " / " + this.txtCylLT.Text.Trim() ;
							if (this.txtAxLT.Text.Trim() != string.Empty) myDataRow["SpecRx_LT"] = myDataRow["SpecRx_LT"] + " x " + this.txtAxLT.Text.Trim() ;
							strText = txtKR1LT.Text.Trim() + " (" + this.txtKRDiop1LT.Text.Trim() + ") x " + this.txtKAxLT.Text.Trim();
							strText = strText + " / " + txtKR2LT.Text.Trim() + " (" + this.txtKRDiop2LT.Text.Trim() + ") x " + KAx_2.ToString();
							myDataRow["KReadings_LT"] = strText;  
						}
					
					myDataRow["SplInstr"] = this.txtSplInstr.Text.Trim();
					
					// The table always holds this single row.
					myDataTable.Rows.Add(myDataRow);
					
				// 5. Create and use the RDL Viewer
					
					// A. Instantiate Viewer
					this.frmRDLView = new frmRDLView();
					this.frmRDLView.Text = "Selleno Contact Lens Order";
					
					// B. Name and Address specifics on the basis of Country
					switch (Program.sRow.Country)
						{
							// Country picks the laboratory address block, which is sent to the
							// report as name=value pairs joined by &. A null country, or any value
							// other than these two, uses the default block.
							case "USA":
								{
									strText = "strAddress=100 Sample Road Suite 1" + System.Environment.NewLine + "Exampleton, CT 00000" + System.Environment.NewLine + "USA" + System.Environment.NewLine + "Ph 555 0100&strFax=555 0101";
									break;
								}
							case "Australia":
								{
									strText = "strAddress=1 Sample Street" + System.Environment.NewLine + "Example Park" + System.Environment.NewLine + "Sampleton, WA 0000" + System.Environment.NewLine + "Australia&strFax=555 0102";
									break;
								}
							default:
								{
									strText = "strAddress=Selleno Laboratories" + System.Environment.NewLine + "1 Sample Street" + System.Environment.NewLine + "Example Park" + System.Environment.NewLine + "Sampleton, WA 0000" + System.Environment.NewLine + "Australia&strFax=555 0102";
									break;
								}
						}
					
					// C. Set up Report Name & Parameters
					this.frmRDLView.InitRDLViewer("LensOrder.rdl", strText, ref myDataTable);
				}
			catch (System.Exception errmsg)
				{ 	
					// Any failure while building the order ends here as a message, and no report
					// is shown. A K axis beyond the Int16 range is one such failure.
					Program.MsgBox(this, errmsg.Message);
				}
		}
	}
}
