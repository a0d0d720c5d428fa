/*
 * Covers the practice registration dialog and the printed order. Registration runs the Options
 * dialog inside WithDialog and saves it, which writes the settings file in the program folder.
 * Printing opens a report view form whose read-only text box holds the order. Tests that need an
 * unregistered practice call ForgetPractice first, and every other test registers again before
 * printing.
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
	public class OptionsAndPrintTests
	{
		/// <summary>
		/// The settings file that Save writes. Whether it exists is how the tests see whether
		/// anything was saved.
		/// </summary>
		private static readonly string configFile = Path.Combine(Application.StartupPath, "gelcalc.xml");

		/// <summary>
		/// Fills every field with valid values. The country and state are chosen by SelectedItem,
		/// so each string has to match a list entry exactly.
		/// </summary>
		private static void FillIn(frmOptions options, string country)
		{
			Gui.Type(options, "txtAccountNo", "1234");
			Gui.Type(options, "txtPracticeNm", "Eye Care Plus");
			Gui.Find<ComboBox>(options, "cmbCountry").SelectedItem = country;
			Gui.Find<ComboBox>(options, "cmbState").SelectedItem = "Queensland";
			Gui.Type(options, "txtAddress", "2 Main Street");
			Gui.Type(options, "txtCity", "Brisbane");
			Gui.Type(options, "txtPostCode", "4000");
			Gui.Type(options, "txtContact", "Dr Lee");
			Gui.Type(options, "txtEmail", "lee@example.com.au");
			Gui.Type(options, "txtPhone", "07 5550 0100");
			Gui.Type(options, "txtFax", "07 5550 0199");
		}

		/// <summary>
		/// Opens Options from the File menu and saves from inside the dialog. WithDialog closes the
		/// dialog afterwards if Save left it open.
		/// </summary>
		private static void Register(frmMain main, string country)
		{
			Gui.WithDialog<frmOptions>(options =>
			{
				FillIn(options, country);
				Gui.Click(options, "cmdSave");
			}, () => Gui.Menu(main, "mnuFile1"));
		}

		/// <summary>
		/// Uses the right eye only, so the diameter is 14.30 here, against 14.80 when both eyes are
		/// calculated.
		/// </summary>
		private static frmMain CalculatedSoftLens()
		{
			frmMain main = Gui.ShowMain();
			Gui.Type(main, "txtPatient", "Jane Citizen");
			Gui.Type(main, "txtRx1RT", "-3.00");
			Gui.Type(main, "txtCylRT", "-1.00");
			Gui.Type(main, "txtAxRT", "180");
			Gui.Type(main, "txtKR1RT", "7.80");
			Gui.Type(main, "txtKAxRT", "180");
			Gui.Type(main, "txtKR2RT", "7.60");
			Gui.Find<CheckBox>(main, "chkEyeLT").Checked = false;
			Gui.Click(main, "cmdCalc");
			return main;
		}

		private static string PrintedOrder(frmMain main)
		{
			Gui.Click(main, "cmdPrint");
			// The view is looked up after the click returns, so it has to be shown modeless. When
			// none is open, printing was refused and null is returned.
			frmRDLView view = Application.OpenForms.OfType<frmRDLView>().LastOrDefault();
			if (view == null) return null;
			Assert.Equal("Selleno Contact Lens Order", view.Text);
			string order = Gui.Text(view, "txtReport");
			view.Close();
			return order;
		}

		[Fact]
		public void OptionsSavesTheDetailsAndShowsThemAgain()
		{
			ProgramFolder.ForgetPractice();
			frmMain main = Gui.ShowMain();
			Register(main, "Australia");
			Assert.True(File.Exists(configFile));

			// This second opening uses toolbar button 0. The dialog should show the values it
			// reloads after the first dialog has been closed.
			Gui.WithDialog<frmOptions>(options =>
			{
				Assert.Equal("1234", Gui.Text(options, "txtAccountNo"));
				Assert.Equal("Eye Care Plus", Gui.Text(options, "txtPracticeNm"));
				Assert.Equal("2 Main Street", Gui.Text(options, "txtAddress"));
				Assert.Equal("lee@example.com.au", Gui.Text(options, "txtEmail"));
				Assert.Equal("07 5550 0199", Gui.Text(options, "txtFax"));
				Assert.Equal("Australia", Gui.Find<ComboBox>(options, "cmbCountry").SelectedItem);
				Assert.Equal("Queensland", Gui.Find<ComboBox>(options, "cmbState").SelectedItem);
			}, () => Gui.ToolBarButton(main, 0));
			main.Close();
		}

		[Fact]
		public void OptionsRefusesBadDetailsAndWritesNothing()
		{
			string[][] cases =
			{
				new[] { "txtAccountNo", "123", "Invalid Selleno Acccount No." },
				new[] { "txtPracticeNm", "  ", "Practice/Store Name is blank" },
				new[] { "txtEmail", "lee@example", "Email address does not appear to be valid" },
				new[] { "txtPhone", "", "Telephone No. is blank" },
			};
			ProgramFolder.ForgetPractice();
			frmMain main = Gui.ShowMain();
			foreach (string[] bad in cases)
			{
				string message = null, error = null;
				Gui.WithDialog<frmOptions>(options =>
				{
					FillIn(options, "USA");
					Gui.Type(options, bad[0], bad[1]);
					// The message box appears while Options is still open, so MessageFrom is
					// nested inside the dialog's own callback.
					message = Gui.MessageFrom(() => Gui.Click(options, "cmdSave"));
					error = Gui.ErrorOn(options, bad[0]);
				}, () => Gui.Menu(main, "mnuFile1"));

				Assert.Equal("Please correct the data entered & then Click Save !", message);
				Assert.Equal(bad[2], error);
				// Checked after each refused case: no attempt may create the settings file.
				Assert.False(File.Exists(configFile));
			}
			main.Close();
		}

		[Fact]
		public void PrintShowsTheOrderWithThePracticeAndTheLens()
		{
			ProgramFolder.ForgetPractice();
			frmMain main = CalculatedSoftLens();
			Register(main, "Australia");
			Gui.Type(main, "txtSplInstr", "Engrave R");

			string order = PrintedOrder(main);

			// The viewer joins boxes on one row with two spaces, so "label  value" pairs are
			// checked. A trailing double space means another box follows on the same row.
			Assert.Contains("Account No.  1234", order);
			Assert.Contains("Practice  Eye Care Plus", order);
			Assert.Contains("Phone  07 5550 0100", order);
			Assert.Contains("Reference  Jane Citizen", order);
			Assert.Contains("Material  Delta 55 %  ", order);
			Assert.Contains("Base Curve  8.60  ", order);
			Assert.Contains("Diameter  14.30  ", order);
			Assert.Contains("Power  -3.00 / -1.00 x 180  ", order);
			Assert.Contains("Tint  Clear  ", order);
			Assert.Contains("Spec Rx  -3.00 / -1.00 x 180  ", order);
			// The second K axis is the first plus 90: 180 gives 90 here, and 12.5 gives 102 in a
			// later test.
			Assert.Contains("K Readings  7.80 () x 180 / 7.60 () x 90  ", order);
			Assert.Contains("Special Instructions  Engrave R", order);
			Assert.Contains("1 Sample Street", order);
			Assert.Contains("Fax  555 0102", order);
			main.Close();
		}

		[Fact]
		public void PrintPicksTheLabByTheCountry()
		{
			frmMain main = CalculatedSoftLens();
			Register(main, "USA");
			// The laboratory address on the order depends on the registered country.
			Assert.Contains("Laboratory  100 Sample Road Suite 1", PrintedOrder(main));
			Register(main, "Overseas / Other");
			Assert.Contains("Laboratory  Selleno Laboratories", PrintedOrder(main));
			main.Close();
		}

		[Fact]
		public void PrintRefusesAnUnregisteredPractice()
		{
			ProgramFolder.ForgetPractice();
			frmMain main = CalculatedSoftLens();

			// The assert runs inside MessageFrom, so the refusal box is closed and printing is
			// still seen to open no view.
			string message = Gui.MessageFrom(() => Assert.Null(PrintedOrder(main)));

			Assert.Equal("Complete your Practice's Registration details using the Options screen before Printing", message);
			main.Close();
		}

		[Fact]
		public void PrintNeedsAPatientNameAndTakesADecimalKAxis()
		{
			frmMain main = CalculatedSoftLens();
			Register(main, "Australia");
			// A name of only spaces counts as blank.
			Gui.Type(main, "txtPatient", " ");
			Assert.Null(PrintedOrder(main));
			Assert.Equal("Patient Name is required to Print an Order", Gui.ErrorOn(main, "txtPatient"));

			Gui.Type(main, "txtPatient", "Jane Citizen");
			Gui.Type(main, "txtKAxRT", "12.5");
			Assert.Contains("K Readings  7.80 () x 12.5 / 7.60 () x 102  ", PrintedOrder(main));
			// Once the name is valid, the error icon on the patient box is cleared.
			Assert.Equal("", Gui.ErrorOn(main, "txtPatient"));
			main.Close();
		}
	}
}
