/*
 * Drives the main window the way a user would. Each fact opens a new main form, fills named boxes,
 * clicks buttons or raises key and click events, and then reads back box texts, error icons or
 * message box texts before closing the form. The expected numbers pin down the soft lens and RGP
 * fitting rules, the K reading conversion, cylinder transposing and the F5, Redo, Clear and Exit
 * flow. The shared collection makes these tests run one at a time, with the shipped files beside
 * the program and no saved practice details when the collection starts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gelcalc;
using Xunit;

namespace Gelcalc.Tests
{
	/// <summary>
	/// Joins the collection whose fixture copies the shipped files into the program folder and
	/// deletes the saved settings file before the first test and after the last.
	/// </summary>
	[Collection("Gelcalc")]
	public class MainFormTests
	{
		/// <summary>
		/// The suffix "RT" or "LT" picks the eye, and an empty string clears a box, as for a
		/// sphere-only eye. Setting Text does not move the focus, so no Leave handler runs and K
		/// readings keep their typed text.
		/// </summary>
		private static void EnterEye(Form main, string eye, string rx, string cyl, string ax, string k1, string kAx, string k2)
		{
			Gui.Type(main, "txtRx1" + eye, rx);
			Gui.Type(main, "txtCyl" + eye, cyl);
			Gui.Type(main, "txtAx" + eye, ax);
			Gui.Type(main, "txtKR1" + eye, k1);
			Gui.Type(main, "txtKAx" + eye, kAx);
			Gui.Type(main, "txtKR2" + eye, k2);
		}

		/// <summary>
		/// Setting SelectedIndex raises the combo's change event as a user's pick would, but only
		/// when the index actually changes.
		/// </summary>
		private static void Choose(Form main, string combo, int index)
		{
			Gui.Find<ComboBox>(main, combo).SelectedIndex = index;
		}

		[Fact]
		public void MainStartsTheMainWindowWithBuildAndDate()
		{
			string title = null, build = null, date = null;
			// Main is non-public, so it is found by reflection and run as the opening action. The
			// callback copies the values out because the form is closed before the asserts run.
			MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			Gui.WithDialog<frmMain>(form =>
			{
				StatusBar footer = Gui.Find<StatusBar>(form, "sbFooter");
				title = form.Text;
				build = footer.Panels[1].Text;
				date = footer.Panels[2].Text;
			}, () => main.Invoke(null, null));

			Assert.Equal("Gelcalc 2011", title);
			Assert.Equal("Build " + typeof(Program).Assembly.GetName().Version, build);
			// The date is compared in the en-AU short date pattern, whatever culture the test
			// machine uses.
			Assert.Equal(DateTime.Now.ToString("d", new System.Globalization.CultureInfo("en-AU")), date);
		}

		[Fact]
		public void SoftLensGivesBaseCurveDiameterAndPowerWithTheLargerDiameterForBothEyes()
		{
			frmMain main = Gui.ShowMain();
			EnterEye(main, "RT", "-3.00", "-1.00", "180", "7.80", "180", "7.60");
			EnterEye(main, "LT", "-2.00", "", "", "8.40", "90", "8.30");
			Gui.Click(main, "cmdCalc");

			// Each expected base curve is 0.80 mm flatter than that eye's flatter K: 7.80 gives
			// 8.60 and 8.40 gives 9.20. A power of -3.00 is left as it is, and an empty cylinder
			// leaves the sphere alone.
			Assert.Equal("8.60", Gui.Text(main, "txtBCRT"));
			Assert.Equal("-3.00 / -1.00 x 180", Gui.Text(main, "txtPowerRT"));
			Assert.Equal("9.20", Gui.Text(main, "txtBCLT"));
			Assert.Equal("-2.00", Gui.Text(main, "txtPowerLT"));
			// 14.30 on the right alone, 14.80 on the left: both get the larger.
			Assert.Equal("14.80", Gui.Text(main, "txtDiaRT"));
			Assert.Equal("14.80", Gui.Text(main, "txtDiaLT"));
			// The print button only becomes visible after a calculation succeeds; the refusal test
			// expects it to stay hidden.
			Assert.True(Gui.Find<Button>(main, "cmdPrint").Visible);
			main.Close();
		}

		[Fact]
		public void SoftLensHighPowerIsCorrectedForVertexDistance()
		{
			frmMain main = Gui.ShowMain();
			// Unchecking the left eye leaves only the right eye to calculate, so the left eye's
			// empty boxes cause no errors.
			Gui.Find<CheckBox>(main, "chkEyeLT").Checked = false;
			EnterEye(main, "RT", "+6.00", "-2.50", "90", "7.70", "90", "7.70");
			Choose(main, "cmbMaterialRT", 2);
			Gui.Click(main, "cmdCalc");

			// Alpha 38 %: toric on the mean K + 0.8 in 0.2 steps; -2.50 is past -2.25, so 15.0.
			Assert.Equal("8.40", Gui.Text(main, "txtBCRT"));
			Assert.Equal("15.00", Gui.Text(main, "txtDiaRT"));
			// A plus lens converts sphere and cylinder each on its own.
			Assert.Equal("+6.50 / -2.50 x 90", Gui.Text(main, "txtPowerRT"));
			main.Close();
		}

		[Fact]
		public void SoftLensInEwTwoRefusesAToricEye()
		{
			frmMain main = Gui.ShowMain();
			EnterEye(main, "RT", "-3.00", "-1.00", "180", "7.80", "180", "7.60");
			EnterEye(main, "LT", "-2.00", "", "", "7.80", "180", "7.70");
			Choose(main, "cmbMaterialRT", 3);

			string message = Gui.MessageFrom(() => Gui.Click(main, "cmdCalc"));

			Assert.Equal("Sorry! This Material CANNOT be used to make a Toric Lens", message);
			// The refusal stops the whole calculation: the print button stays hidden and the left
			// eye, which is not toric, gets no base curve either.
			Assert.False(Gui.Find<Button>(main, "cmdPrint").Visible);
			Assert.Equal("", Gui.Text(main, "txtBCLT"));
			main.Close();
		}

		[Fact]
		public void RgpSimpleFitTakesTheFlatterKLessPointOne()
		{
			frmMain main = Gui.ShowMain();
			Choose(main, "cmbLensType", 1);
			EnterEye(main, "RT", "-3.00", "", "", "7.80", "180", "7.70");
			EnterEye(main, "LT", "-6.00", "", "", "8.40", "180", "8.35");
			Gui.Click(main, "cmdCalc");

			// Right eye: the flatter K of 7.80 less 0.10 gives 7.70 on a 9.50 diameter, with the
			// power 0.50 more minus (-3.00 to -3.50). For an RGP lens, the label shows "Design"
			// and a design combo replaces the tint choice.
			Assert.Equal("7.70", Gui.Text(main, "txtBCRT"));
			Assert.Equal("9.50", Gui.Text(main, "txtDiaRT"));
			Assert.Equal("-3.50", Gui.Text(main, "txtPowerRT"));
			// Above 8.25 the lens is K - 0.05 on 10.0, and only 0.25 comes off the power.
			Assert.Equal("8.35", Gui.Text(main, "txtBCLT"));
			Assert.Equal("10.00", Gui.Text(main, "txtDiaLT"));
			Assert.Equal("-5.75", Gui.Text(main, "txtPowerLT"));
			Assert.True(Gui.Find<Label>(main, "lblTint").Text == "Design" && Gui.Find<ComboBox>(main, "cmbDesignRT").Visible);
			main.Close();
		}

		[Fact]
		public void RgpComplexFitGivesTwoBaseCurvesAndTwoPowers()
		{
			frmMain main = Gui.ShowMain();
			Choose(main, "cmbLensType", 1);
			Gui.Find<CheckBox>(main, "chkEyeLT").Checked = false;
			EnterEye(main, "RT", "-2.00", "-1.00", "180", "7.80", "180", "7.45");
			Gui.Click(main, "cmdCalc");

			// The K readings are 0.35 mm apart, past the 0.30 mm limit for a simple fit. The
			// second curve, 7.55, is 0.10 flatter than the steeper K of 7.45.
			Assert.Equal("7.80 / 7.55", Gui.Text(main, "txtBCRT"));
			Assert.Equal("9.50", Gui.Text(main, "txtDiaRT"));
			Assert.Equal("-2.00 / -2.50", Gui.Text(main, "txtPowerRT"));
			main.Close();
		}

		[Fact]
		public void RgpResidualCylinderIsOrderedOnlyFromMinusPointSevenFive()
		{
			frmMain main = Gui.ShowMain();
			Choose(main, "cmbLensType", 1);
			// Corneal toricity of about 1.00 D with the K's under 0.30 mm apart: a simple fit.
			EnterEye(main, "RT", "-2.00", "-2.00", "10", "7.80", "180", "7.62");
			EnterEye(main, "LT", "-2.00", "-1.50", "10", "7.80", "180", "7.62");
			Gui.Click(main, "cmdCalc");

			// About 1.00 D of the spectacle cylinder is left over in each eye. The right eye keeps
			// -1.00 at axis 10, while the left eye's -0.50 is under -0.75 and is dropped, leaving
			// a sphere only.
			Assert.Equal("-2.50 / -1.00 x 10", Gui.Text(main, "txtPowerRT"));
			Assert.Equal("-2.50", Gui.Text(main, "txtPowerLT"));
			main.Close();
		}

		[Fact]
		public void KReadingBoxFillsItsSideBoxInMmOrDioptres()
		{
			frmMain main = Gui.ShowMain();
			// EnterAndLeave moves the focus so that each box's Leave handler runs. Typing alone
			// would not convert the reading.
			Gui.EnterAndLeave(main, "txtKR1RT", "43.00", "txtKR2RT");
			Gui.EnterAndLeave(main, "txtKR2RT", "7.5", "txtKR1RT");

			// Dioptres are turned into mm in the box; mm are shown in dioptres beside it.
			Assert.Equal("7.85", Gui.Text(main, "txtKR1RT"));
			Assert.Equal("43.00", Gui.Text(main, "txtKRDiop1RT"));
			Assert.Equal("7.50", Gui.Text(main, "txtKR2RT"));
			Assert.Equal("45.00", Gui.Text(main, "txtKRDiop2RT"));
			main.Close();
		}

		[Fact]
		public void PlusCylinderIsTransposedWhenCalculating()
		{
			frmMain main = Gui.ShowMain();
			Gui.Find<CheckBox>(main, "chkEyeLT").Checked = false;
			EnterEye(main, "RT", "-2.00", "+1.00", "170", "7.80", "180", "7.60");
			Gui.Click(main, "cmdCalc");

			// The plus cylinder is transposed in the entry boxes themselves: sphere -2.00 + 1.00 =
			// -1.00, cylinder -1.00, and axis 170 - 90 = 80.
			Assert.Equal("-1.00", Gui.Text(main, "txtRx1RT"));
			Assert.Equal("-1.00", Gui.Text(main, "txtCylRT"));
			Assert.Equal("80", Gui.Text(main, "txtAxRT"));
			Assert.Equal("-1.00 / -1.00 x 80", Gui.Text(main, "txtPowerRT"));
			main.Close();
		}

		[Fact]
		public void BadEntriesGetTheirErrorIconsAndTheMessage()
		{
			frmMain main = Gui.ShowMain();
			Gui.Type(main, "txtVertexDist", "16");
			// The right eye has a cylinder but no axis and no first K reading. The left eye has no
			// spectacle Rx at all. A vertex distance of 16 is outside 9 to 15.
			EnterEye(main, "RT", "-2.00", "-1.00", "", "", "180", "7.60");
			EnterEye(main, "LT", "", "", "", "7.80", "180", "7.60");

			string message = Gui.MessageFrom(() => Gui.Click(main, "cmdCalc"));

			Assert.Equal("Please correct the information entered before proceeding !", message);
			Assert.Equal("Invalid Vertex Dist. Enter a value between +9 and +15", Gui.ErrorOn(main, "txtVertexDist"));
			Assert.Equal("Invalid Axis value(s)", Gui.ErrorOn(main, "txtAxRT"));
			// A missing K reading is flagged on the dioptre box beside it, not on the mm box.
			Assert.Equal("Invalid K Reading(s)", Gui.ErrorOn(main, "txtKRDiop1RT"));
			Assert.Equal("Invalid Spec Rx value(s)", Gui.ErrorOn(main, "txtRx1LT"));
			Assert.Equal("Calculate (F5)", Gui.Text(main, "cmdCalc"));
			Assert.False(Gui.Find<Panel>(main, "pnlResult").Visible);
			main.Close();
		}

		[Fact]
		public void NumberBoxesPromptAndRejectOtherKeys()
		{
			frmMain main = Gui.ShowMain();
			TextBox rx = Gui.Find<TextBox>(main, "txtRx1RT");
			rx.Focus();
			// Focusing a box puts its prompt in the status bar's first panel.
			Assert.Equal("Enter the Spec Rx value for the Right Eye", Gui.Find<StatusBar>(main, "sbFooter").Panels[0].Text);

			// KeyRejected returns the Handled flag of the key press, so true means the key was
			// refused.
			Assert.True(Gui.KeyRejected(rx, 'a'));
			Assert.False(Gui.KeyRejected(rx, '-'));
			Assert.False(Gui.KeyRejected(rx, '5'));
			rx.Text = "1.5";
			// With the caret after "1.5", a second point and a sign that is not at the start are
			// both refused.
			rx.Select(3, 0);
			Assert.True(Gui.KeyRejected(rx, '.'));
			Assert.True(Gui.KeyRejected(rx, '-'));
			main.Close();
		}

		[Fact]
		public void F5CalculatesThenRedoesAndClearStartsAgain()
		{
			frmMain main = Gui.ShowMain();
			Gui.Type(main, "txtPatient", "Jane Citizen");
			Gui.Find<CheckBox>(main, "chkEyeLT").Checked = false;
			EnterEye(main, "RT", "-3.00", "", "", "7.80", "180", "7.70");

			// F5 is raised straight on the form's OnKeyUp, and the test expects the form to mark
			// the key as handled.
			Assert.True(Gui.KeyUp(main, Keys.F5).Handled);
			Assert.Equal("Redo", Gui.Text(main, "cmdCalc"));
			Assert.True(Gui.Find<Panel>(main, "pnlResult").Visible);
			Assert.False(Gui.Find<ComboBox>(main, "cmbLensType").Enabled);

			// A second F5 acts as Redo: it hides the results and unlocks the lens type, but keeps
			// the entries.
			Gui.KeyUp(main, Keys.F5);
			Assert.Equal("Calculate (F5)", Gui.Text(main, "cmdCalc"));
			Assert.False(Gui.Find<Panel>(main, "pnlResult").Visible);
			Assert.True(Gui.Find<ComboBox>(main, "cmbLensType").Enabled);
			Assert.Equal("-3.00", Gui.Text(main, "txtRx1RT"));

			Gui.Click(main, "cmdClear");
			Assert.Equal("", Gui.Text(main, "txtRx1RT"));
			Assert.Equal("", Gui.Text(main, "txtPatient"));
			// Clear also resets the vertex distance to 12.0 and checks the left eye again, which
			// re-enables that eye's boxes.
			Assert.Equal("12.0", Gui.Text(main, "txtVertexDist"));
			Assert.True(Gui.Find<CheckBox>(main, "chkEyeLT").Checked && Gui.Find<TextBox>(main, "txtRx1LT").Enabled);
			main.Close();
		}

		[Fact]
		public void UncheckingBothEyesDisablesCalculate()
		{
			frmMain main = Gui.ShowMain();
			CheckBox right = Gui.Find<CheckBox>(main, "chkEyeRT");
			CheckBox left = Gui.Find<CheckBox>(main, "chkEyeLT");

			// OnClick on a CheckBox toggles Checked when AutoCheck is on, so this goes through the
			// same path as a mouse click, unlike setting Checked directly.
			Gui.Raise(left, "OnClick", EventArgs.Empty);
			Assert.False(Gui.Find<TextBox>(main, "txtKR1LT").Enabled);
			Assert.True(Gui.Find<Button>(main, "cmdCalc").Enabled);
			Gui.Raise(right, "OnClick", EventArgs.Empty);
			Assert.False(Gui.Find<Button>(main, "cmdCalc").Enabled);
			Gui.Raise(left, "OnClick", EventArgs.Empty);
			Assert.True(Gui.Find<Button>(main, "cmdCalc").Enabled && Gui.Find<TextBox>(main, "txtKR1LT").Enabled);
			main.Close();
		}

		[Fact]
		public void ExitAndCloseEndTheProgramWithTheHelpWindow()
		{
			frmMain main = Gui.ShowMain();
			// The help window is opened from the Help menu and left open, so the test can check
			// that Exit closes it as well.
			Gui.Menu(main, "mnuHelp1");
			Form help = Application.OpenForms.OfType<frmHelp>().Single();

			Gui.Menu(main, "mnuFile3");
			// DoEvents lets the pending close messages run before the disposed state is checked.
			Application.DoEvents();
			Assert.True(main.IsDisposed && help.IsDisposed);

			main = Gui.ShowMain();
			Gui.Click(main, "cmdClose");
			Assert.True(main.IsDisposed);
		}
	}
}
