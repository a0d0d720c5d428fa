/*
 * Opens each utility dialog from the main form's menus or toolbar and drives it inside WithDialog.
 * Results are copied to locals inside the callback, since the dialog is closed before the asserts
 * run. The expected numbers follow the conversions checked in the helper tests, such as 337.5 / 43
 * for a K reading and vertex correction at 12 mm.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gelcalc;
using Xunit;

namespace Gelcalc.Tests
{
	[Collection("Gelcalc")]
	public class UtilityTests
	{
		[Fact]
		public void DioptresToMmConvertsAKReading()
		{
			frmMain main = Gui.ShowMain();
			string mm = null, none = null;
			Gui.WithDialog<frmDiop2Mm>(form =>
			{
				Gui.Find<TextBox>(form, "txtDiop").Focus();
				Assert.Equal("Enter the K Reading in Dioptres", Gui.Find<StatusBar>(form, "sbFooter").Panels[0].Text);
				Assert.True(Gui.KeyRejected(Gui.Find<TextBox>(form, "txtDiop"), 'x'));
				Gui.Type(form, "txtDiop", "43.00");
				Gui.Click(form, "cmdCalc");
				mm = Gui.Text(form, "txtMm");
				// "-" is not numeric, and the expected "0.00" is the same result DiopterToRadius
				// gives for zero.
				Gui.Type(form, "txtDiop", "-");
				Gui.Click(form, "cmdCalc");
				none = Gui.Text(form, "txtMm");
			}, () => Gui.Menu(main, "mnuUtilities1"));

			Assert.Equal("7.85", mm);
			Assert.Equal("0.00", none);
			main.Close();
		}

		/// <summary>
		/// Row 1: -6 gives -5.60, so -5.50, and the other meridian -7 gives -6.46, so -6.50,
		/// leaving a cylinder of -1.00. Row 2 is first transposed to +6 -1 x 180: +6 gives +6.47,
		/// so +6.50, and +5 gives +5.32, so +5.25, leaving a cylinder of -1.25.
		/// </summary>
		[Theory]
		[InlineData("-6.00", "-1.00", "180", "-5.50", "-1.00", "180")]
		[InlineData("+5.00", "+1.00", "90", "+6.50", "-1.25", "180")]
		public void SpecRxToBvpGivesTheBackVertexPower(string sphere, string cyl, string axis, string bvpSphere, string bvpCyl, string bvpAxis)
		{
			frmMain main = Gui.ShowMain();
			string[] result = null;
			Gui.WithDialog<frmRx2Bvp>(form =>
			{
				Assert.Equal("12.0", Gui.Text(form, "txtVertexDist"));
				Gui.Type(form, "txtRx", sphere);
				Gui.Type(form, "txtCyl", cyl);
				Gui.Type(form, "txtAx", axis);
				Gui.Click(form, "cmdCalc");
				result = new[] { Gui.Text(form, "txtBvpRx"), Gui.Text(form, "txtBvpCyl"), Gui.Text(form, "txtBvpAx") };
			}, () => Gui.Menu(main, "mnuUtilities2"));

			Assert.Equal(new[] { bvpSphere, bvpCyl, bvpAxis }, result);
			main.Close();
		}

		[Fact]
		public void ObliqueCylinderCombinesTheLensAndTheOverRefraction()
		{
			frmMain main = Gui.ShowMain();
			string[] result = null;
			Gui.WithDialog<frmObCyl>(form =>
			{
				// Each value is entered with EnterAndLeave so the box's Leave handler reformats
				// it, as the "+0.50" check shows.
				Gui.EnterAndLeave(form, "txtOrgPower", "-2", "txtOrgCyl");
				Gui.EnterAndLeave(form, "txtOrgCyl", "-1", "txtOrgAxis");
				Gui.EnterAndLeave(form, "txtOrgAxis", "30", "txtOvrPower");
				Gui.EnterAndLeave(form, "txtOvrPower", "0.5", "txtOvrCyl");
				Gui.EnterAndLeave(form, "txtOvrCyl", "-1", "txtOvrAxis");
				Gui.EnterAndLeave(form, "txtOvrAxis", "60", "txtOrgPower");
				Assert.Equal("+0.50", Gui.Text(form, "txtOvrPower"));
				Gui.Click(form, "cmdCalc");
				result = new[] { Gui.Text(form, "txtNewPower"), Gui.Text(form, "txtNewCyl"), Gui.Text(form, "txtNewAxis") };
			}, () => Gui.Menu(main, "mnuUtilities3"));

			// -1.634 / -1.732 x 45, rounded to 0.25 steps after the axis is worked out.
			Assert.Equal(new[] { "-1.75", "-1.75", "45" }, result);
			main.Close();
		}

		[Fact]
		public void ToolBarButtonsOpenOptionsAndTheUtilities()
		{
			frmMain main = Gui.ShowMain();
			var opened = new System.Collections.Generic.List<Type>();
			foreach (int index in new[] { 0, 2, 3, 4 })
				Gui.WithDialog(f => f != main, f => opened.Add(f.GetType()), () => Gui.ToolBarButton(main, index));

			Assert.Equal(new[] { typeof(frmOptions), typeof(frmDiop2Mm), typeof(frmRx2Bvp), typeof(frmObCyl) }, opened);
			main.Close();
		}

		[Fact]
		public void HelpContentsShowsTheShippedHelpBesideTheMainForm()
		{
			frmMain main = Gui.ShowMain();
			Gui.Menu(main, "mnuHelp1");
			// Help is shown modeless, so it is found in OpenForms and both windows stay visible.
			frmHelp help = Application.OpenForms.OfType<frmHelp>().Single();

			Assert.True(help.Visible && main.Visible);
			// The text is compared line by line with the help file copied from the test folder.
			Assert.Equal(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GelcalcHelp.txt")), Gui.Text(help, "txtHelp").Split(new[] { Environment.NewLine }, StringSplitOptions.None));
			Assert.Contains("OBLIQUE CYLINDER CALCULATOR", Gui.Text(help, "txtHelp"));
			help.Close();
			main.Close();
		}

		[Fact]
		public void HelpAboutShowsTheNameAndTheVersion()
		{
			frmMain main = Gui.ShowMain();
			string name = null, version = null;
			Gui.WithDialog<frmAbout>(about =>
			{
				name = Gui.Text(about, "lblAppName");
				version = Gui.Text(about, "lblVersion");
			}, () => Gui.Menu(main, "mnuHelp3"));

			Assert.Equal("Gelcalc 2011", name);
			// The About dialog's version should read exactly like the build panel in the main
			// form's status bar.
			Assert.Equal(Gui.Find<StatusBar>(main, "sbFooter").Panels[1].Text, version);
			main.Close();
		}
	}
}
