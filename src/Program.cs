using System;

using System.Windows.Forms;
using System.Security.Principal;
using System.Threading;

using System.Diagnostics;


namespace Gelcalc
{
	internal static class Program
	{
		#region "Global Variables"
		public const string nFormat2d = "+0.00;-0.00"; //2 decimal
		public const string nFormat0d = "+0;-0"; //whole numbers
		public const string nFormatp0 = "0;-0"; //whole numbers
		public const string nFormat = "0.00;-0.00"; //2 decimal
		public static Gelcalc.Settings xDS;
		public static Gelcalc.Settings.GelcalcRow sRow;
		#endregion

		#region "Main"

		[STAThread()]
		static void Main()
		{
			try {
				//Check if already running
				System.Threading.Mutex AppCheck = new System.Threading.Mutex(true, GetAppName());
				// A second copy shows a message and exits while the first copy holds the named
				// mutex.
				if (!AppCheck.WaitOne(TimeSpan.Zero, true)) {
					MsgBox((GetAppName() + " is already running"));
					Application.Exit();
					return;
				}

				Application.EnableVisualStyles();
				Application.DoEvents();
				Application.Run(new frmMain());
				// Keeps the mutex from being collected, and so released, while the program runs.
				GC.KeepAlive(AppCheck);
			} catch (Exception Ex) {

				MsgBox(Ex.Message);
			}
		}

		#endregion

		#region "Utilities"

		#region "App Information"

		public static string GetAppName()
		{
			return "Gelcalc 2011";
		}

		public static string GetDefaultPrinter()
		{
			string strPrinter = "No Default Printer";

			System.Drawing.Printing.PrinterSettings oPS = new System.Drawing.Printing.PrinterSettings();
			try {
				strPrinter = oPS.PrinterName;
			} finally {
				if ((oPS != null)) {
					oPS = null;
				}
			}
			return strPrinter;
		}

		#endregion

		#region "Message Boxes"

		public static void MsgBox(Form thisForm, string strMsg)
		{
			MessageBox.Show(thisForm, strMsg.Trim(), thisForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void MsgBox(string strMsg)
		{
			MessageBox.Show(strMsg.Trim(), GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		#region "Report Section"

		public static string GetReportPath(string strReport)
		{
			//for Windows 7 and XP, this gets the correct report path
			if ((System.Diagnostics.Debugger.IsAttached) || (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)) {
				strReport = @"S:\Gelcalc 2011\Source\" + strReport;
			} else {
				strReport = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + strReport;
			}
			return strReport;
		}

		#endregion

		#region "Number Conversion"

		/// <summary>
		/// Uses the 337.5 keratometric index, so 43.00 D gives 7.85 mm. Zero returns 0 instead of
		/// infinity.
		/// </summary>
		public static double DiopterToRadius(double KReading)
		{
			//Converting K readings to Muscio
			if (KReading == 0)
				return 0;

			return 337.5 / KReading;
		}

		#endregion
		#region numeric only textbox overload
		/// <summary>
		/// Returns true when the key should be rejected, so the result can be assigned to
		/// KeyPressEventArgs.Handled.
		/// </summary>
		public static bool NumCheck(char p_Char, System.Windows.Forms.TextBox p_TextBox, Boolean p_AllowDecimal)
		{
			// determines if a character is allowed for a textbox field


			if (char.IsControl(p_Char)) {
				// allow control characters
				return false;
			} else if (char.IsDigit(p_Char)) {
				// allow numbers
				return false;
			} else if ((p_Char == '+' | p_Char == '-')) {
				// allow a plus/minus sign
				if (p_TextBox.Text.Length == 0 | p_TextBox.SelectionLength == p_TextBox.TextLength) {
					// only at the beginning
					return false;
				} else {
					return true;
				}
			} else if ((p_AllowDecimal & p_Char == '.' && p_TextBox.Text.IndexOf(".") < 0)) {
				return false;
			} else {
				return true;
			}
		}
		#endregion

		#region Lens Transpose

		/// <summary>
		/// Converts a plus-cylinder prescription to minus-cylinder form: the cylinder is added to
		/// the sphere, the axis turns 90 degrees, and the cylinder's sign flips. For example, Rx
		/// -2.00, Cyl +1.00, Ax 170 becomes Rx -1.00, Cyl -1.00, Ax 80. Values with zero or minus
		/// cylinder are left unchanged.
		/// </summary>
		public static void TransposeLens(ref double Rx, ref double Cyl, ref double Ax)
		{
			if (Cyl > 0) {
				Rx = Rx + Cyl;
				Ax = Ax + 90;
				// An axis of exactly 180 is kept, so results stay in the 1 to 180 range.
				if (Ax > 180) {
					Ax -= 180;
				}
				Cyl = -Cyl;
			}
		}

		#endregion

		#region Email Verification

		public static bool IsValidEmailAddress(string strEmail, bool AllowNull)
		{
			//check for a blank address
			if ((strEmail == null) | (strEmail == string.Empty)) {
				//this address is blank, decide if that's ok or not
				return (AllowNull);
			}

			return System.Text.RegularExpressions.Regex.IsMatch(strEmail, "^[-a-zA-Z0-9][-.a-zA-Z0-9]*@[-.a-zA-Z0-9]+(\\.[-.a-zA-Z0-9]+)*\\." + "(com|edu|info|gov|int|mil|net|org|biz|name|museum|coop|aero|pro|[a-zA-Z]{2})$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace);
		}

		#endregion

		#region Numeric Testing

		public static bool IsNumeric(string strNumber)
		{
			int intLen = 0;
			int i = 0;
			bool blnHaveDecimal = false;

			strNumber = strNumber.Trim();
			intLen = strNumber.Length;
			// A single character counts as numeric only if it is a digit, so a lone sign or point
			// fails.
			switch (intLen) {
				case 0:
					return false;
				case 1:
					return char.IsDigit(strNumber, 0);

			}

			if (((strNumber == "+.") || (strNumber == ".+") || (strNumber == "-.") || (strNumber == ".-"))) {
					return false;

			}

			for (i = 0; i <= intLen - 1; i++) {
				if ((strNumber.Substring(i, 1) == "+") || (strNumber.Substring(i, 1) == "-")) {
					// A sign is accepted only in the first position.
					if (i > 0) {
						return false;
					}
				} else if (strNumber.Substring(i, 1) == ".") {
					if ((!blnHaveDecimal)) {
						blnHaveDecimal = true;
					} else {
						return false;
					}
				} else if ((!char.IsDigit(strNumber, i))) {
					return false;
				}
			}
			return true;
		}

		#endregion

		#region GelCALC Settings

		public static string GetConfigPathNm()
		{
			return System.Windows.Forms.Application.StartupPath + "\\" + "gelcalc.xml";
		}

		public static void GetSettings()
		{
			xDS = new Settings();

			if (System.IO.File.Exists(GetConfigPathNm())) {
				xDS.ReadXml(GetConfigPathNm(), System.Data.XmlReadMode.IgnoreSchema);

				if (xDS.Gelcalc.Rows.Count > 0) {
					sRow = xDS.Gelcalc[0];
					return;
				}
			}

			// When there is no file or no rows, a blank row is added so that sRow is always set
			// after this runs.
			sRow = xDS.Gelcalc.NewGelcalcRow();
			xDS.Gelcalc.AddGelcalcRow(sRow);
		}

		#endregion

		#region Math Functions BC, Rx, Logic

		/// <summary>
		/// Works on the offset from 8 so that steps stay anchored at 8.00, and truncates after
		/// adding incr - 0.1. For example, bc 8.33 with incr 0.3 gives (0.33 + 0.2) / 0.3 = 1.77,
		/// which truncates to 1, giving 8.30.
		/// </summary>
		public static double BaseCurveRnd(double bc, double incr)
		{

			//Revised 3/16/2015
			double lCnt = (int)(((bc - 8) + (incr - .1)) / incr);
			lCnt = (lCnt * incr) + 8;
			return lCnt;
		}

		public static double BCRound(double bc, double incr)
		{
			double lCnt;

			// Rounds relative to 8 so that the increments line up on 8.00.
			bc = bc - 8;
			//we don't need any more precision than 2 decimal places
			bc = Math.Round(bc, 2);

			//This does our standard rounding
			lCnt = Gelcalc.Program.RoundTo(bc, incr) + 8;
			return lCnt;

		}

		//This is used to round for any given increment
		public static double RoundTo(double num, double incr)
		{
			// Math.Round uses banker's rounding by default, so halfway values go to the even step.
			// For example, 0.375 / 0.25 = 1.5 rounds to 2, but 0.125 / 0.25 = 0.5 rounds to 0.
			double r = Math.Round(num / incr, 0);

			r = r * incr;

			// Removes floating-point noise such as 8.299999 after multiplying back.
			r = Math.Round(r, 2);

			return r;
		}


		//This function figures out the Rx to use for the high plus or high minus results
		public static double GetLensRx(double VertexD, double power)
		{
			double Cnt = 0;
			double front = 0;
			double lRx = 0;

			if (power <= -5) {
				//use algorythm lens
				Cnt = 1000 / power;
				front = Cnt - VertexD;
				lRx = 1000 / front;
			} else if (power >= 4.75) {
				//use algorythm lens
				Cnt = 1000 / power;
				front = Cnt - VertexD;
				lRx = 1000 / front;
			} else {
				//this power will work.  Use as is.
				lRx = power;
			}

			return Program.RoundTo(lRx, .25);

		}

		#endregion

		#endregion
	}
}
