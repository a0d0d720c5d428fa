/*
 * Typed DataSet wrapper around a single table named Gelcalc, whose eleven columns all hold
 * strings. The constructor builds that table and adds it to Tables, and the Gelcalc property hands
 * back that same instance. The table's GetRowType and NewRowFromBuilder overrides make every row
 * it creates a GelcalcRow, which is what lets its indexer and NewGelcalcRow cast without failing.
 * A row from NewGelcalcRow stays detached until AddGelcalcRow puts it in Rows. Each row property
 * then reads and writes the column of the same name.
 */
using System;
using System.Data;

namespace Gelcalc
{
	/// <summary>
	/// Settings - typed DataSet holding the practice's registration details. Program.GetSettings
	/// reads it from gelcalc.xml and frmOptions writes it back.
	/// </summary>
	public class Settings : DataSet
	{
		private GelcalcDataTable tableGelcalc;

		public Settings()
		{
			// DataSetName becomes the root element name when the DataSet is written as XML, so
			// changing it changes the file's layout.
			this.DataSetName = "Settings";
			this.tableGelcalc = new GelcalcDataTable();
			this.Tables.Add(this.tableGelcalc);
		}

		public GelcalcDataTable Gelcalc
		{
			get { return this.tableGelcalc; }
		}

		/// <summary>
		/// GelcalcDataTable - one row of string columns, one for each registration detail
		/// </summary>
		public class GelcalcDataTable : DataTable
		{
			public GelcalcDataTable() : base("Gelcalc")
			{
				// These column names are the string keys that GelcalcRow's properties and
				// Is...Null methods pass, so a renamed column must be renamed there too.
				foreach (string strColumn in new string[] {"AccountNo", "PracticeNm", "Country", "Address", "City", "State", "PostCode", "Contact", "Email", "Phone", "Fax"})
					this.Columns.Add(strColumn, typeof(string));
			}

			/// <summary>
			/// Throws if no row exists at index, and an empty table has none.
			/// </summary>
			public GelcalcRow this[int index]
			{
				get { return (GelcalcRow)this.Rows[index]; }
			}

			public GelcalcRow NewGelcalcRow()
			{
				return (GelcalcRow)this.NewRow();
			}

			public void AddGelcalcRow(GelcalcRow row)
			{
				this.Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(GelcalcRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new GelcalcRow(builder);
			}
		}

		/// <summary>
		/// GelcalcRow - a column that was never set reads as null
		/// </summary>
		public class GelcalcRow : DataRow
		{
			internal GelcalcRow(DataRowBuilder rb) : base(rb)
			{
			}

			private string GetColumn(string strColumn)
			{
				// A column that was never set holds DBNull, which would fail the cast to string;
				// IsNull turns that case into null first.
				return this.IsNull(strColumn) ? null : (string)this[strColumn];
			}

			public string AccountNo { get { return GetColumn("AccountNo"); } set { this["AccountNo"] = value; } }
			public string PracticeNm { get { return GetColumn("PracticeNm"); } set { this["PracticeNm"] = value; } }
			public string Country { get { return GetColumn("Country"); } set { this["Country"] = value; } }
			public string Address { get { return GetColumn("Address"); } set { this["Address"] = value; } }
			public string City { get { return GetColumn("City"); } set { this["City"] = value; } }
			public string State { get { return GetColumn("State"); } set { this["State"] = value; } }
			public string PostCode { get { return GetColumn("PostCode"); } set { this["PostCode"] = value; } }
			public string Contact { get { return GetColumn("Contact"); } set { this["Contact"] = value; } }
			public string Email { get { return GetColumn("Email"); } set { this["Email"] = value; } }
			public string Phone { get { return GetColumn("Phone"); } set { this["Phone"] = value; } }
			public string Fax { get { return GetColumn("Fax"); } set { this["Fax"] = value; } }

			public bool IsAccountNoNull() { return this.IsNull("AccountNo"); }
			public bool IsPracticeNmNull() { return this.IsNull("PracticeNm"); }
			public bool IsCountryNull() { return this.IsNull("Country"); }
			public bool IsAddressNull() { return this.IsNull("Address"); }
			public bool IsCityNull() { return this.IsNull("City"); }
			public bool IsStateNull() { return this.IsNull("State"); }
			public bool IsPostCodeNull() { return this.IsNull("PostCode"); }
			public bool IsContactNull() { return this.IsNull("Contact"); }
			public bool IsEmailNull() { return this.IsNull("Email"); }
			public bool IsPhoneNull() { return this.IsNull("Phone"); }
			public bool IsFaxNull() { return this.IsNull("Fax"); }
		}
	}
}
