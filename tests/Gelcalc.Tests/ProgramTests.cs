/*
 * Checks the program's static number, rounding, optics and email helpers against tables of inputs.
 * No form is shown, so these tests stay out of the shared collection.
 */
using System;
using Gelcalc;
using Xunit;

namespace Gelcalc.Tests
{
	public class ProgramTests
	{
		/// <summary>
		/// IsNumeric allows surrounding spaces, one leading sign and one point. A sign alone, or a
		/// sign with a point and no digit, is refused.
		/// </summary>
		[Theory]
		[InlineData("12", true)]
		[InlineData(" -1.25 ", true)]
		[InlineData("+.5", true)]
		[InlineData("7", true)]
		[InlineData("-", false)]
		[InlineData("", false)]
		[InlineData("-.", false)]
		[InlineData("1-2", false)]
		[InlineData("1.2.3", false)]
		[InlineData("1a", false)]
		public void IsNumericTakesOneLeadingSignAndOnePoint(string text, bool numeric)
		{
			Assert.Equal(numeric, Program.IsNumeric(text));
		}

		/// <summary>
		/// 0.375 / 0.25 = 1.5 steps rounds to 2, giving 0.5. 0.125 is 0.5 steps and rounds to 0.
		/// -3.92 is -15.68 steps, giving -16 steps, or -4.
		/// </summary>
		[Theory]
		[InlineData(0.375, 0.25, 0.5)]
		[InlineData(0.125, 0.25, 0)]
		[InlineData(-3.92, 0.25, -4)]
		public void RoundToRoundsHalfwayToTheEvenStep(double value, double step, double rounded)
		{
			Assert.Equal(rounded, Program.RoundTo(value, step));
		}

		/// <summary>
		/// Steps are counted from 8.00: (9.3 - 8) / 0.3 = 4.33 steps rounds to 4, giving 9.2.
		/// </summary>
		[Theory]
		[InlineData(8.6, 0.3, 8.6)]
		[InlineData(9.3, 0.3, 9.2)]
		[InlineData(7.85, 0.2, 7.8)]
		public void BCRoundStepsFromEight(double bc, double step, double rounded)
		{
			Assert.Equal(rounded, Program.BCRound(bc, step));
		}

		/// <summary>
		/// The plus rows match F / (1 - 0.012 F) rounded to 0.25: 10 / 0.88 = 11.36, giving 11.25,
		/// and 4.75 / 0.943 = 5.04, giving 5.
		/// </summary>
		[Theory]
		[InlineData(-4.75, -4.75)]
		[InlineData(-5, -4.75)]
		[InlineData(4.5, 4.5)]
		[InlineData(4.75, 5)]
		[InlineData(10, 11.25)]
		public void GetLensRxCorrectsHighPowersForVertexDistance(double power, double lensRx)
		{
			Assert.Equal(lensRx, Program.GetLensRx(12, power));
		}

		/// <summary>
		/// Plus cylinders become minus: -2 +1 x 170 gives -1 -1 x 80, and 1 +0.5 x 90 gives 1.5
		/// -0.5 x 180. A minus cylinder is left unchanged.
		/// </summary>
		[Theory]
		[InlineData(-2, 1, 170, -1, -1, 80)]
		[InlineData(1, 0.5, 90, 1.5, -0.5, 180)]
		[InlineData(-2, -1, 30, -2, -1, 30)]
		public void TransposeLensGivesMinusCylinder(double rx, double cyl, double ax, double newRx, double newCyl, double newAx)
		{
			Program.TransposeLens(ref rx, ref cyl, ref ax);
			Assert.Equal(new[] { newRx, newCyl, newAx }, new[] { rx, cyl, ax });
		}

		[Fact]
		public void DiopterToRadiusUsesTheKeratometricIndex()
		{
			// 337.5 / 43 = 7.849, formatted as 7.85. Zero dioptres gives 0 rather than a division
			// by zero.
			Assert.Equal("7.85", Program.DiopterToRadius(43).ToString(Program.nFormat));
			Assert.Equal(0, Program.DiopterToRadius(0));
		}

		/// <summary>
		/// allowNull only lets a blank address pass. A domain without a dot, a leading dot and a
		/// one-letter ending are refused.
		/// </summary>
		[Theory]
		[InlineData("lee@example.com.au", false, true)]
		[InlineData("a.b-c@mail.example.org", false, true)]
		[InlineData("", true, true)]
		[InlineData("", false, false)]
		[InlineData("lee@example", true, false)]
		[InlineData(".lee@example.com", true, false)]
		[InlineData("lee@example.c", true, false)]
		public void IsValidEmailAddressChecksTheFormOrAllowsBlank(string email, bool allowNull, bool valid)
		{
			Assert.Equal(valid, Program.IsValidEmailAddress(email, allowNull));
		}
	}
}
