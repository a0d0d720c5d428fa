// Stand-in for an RDL report viewer control. No registry here serves an RDL renderer, so this
// plain control does not lay out, render or print a report: it reads the report definition,
// gives each text box its value (=Fields!Name.Value from the data's first row,
// =Parameters!Name.Value from the parameters, else the box's own text) and shows the boxes in
// the report's order as read-only text, one line for the boxes that share a Top.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace RdlViewer
{
	public class RdlViewer : UserControl
	{
		private TextBox txtReport;
		private DataTable dtData;

		public RdlViewer()
		{
			this.txtReport = new TextBox();
			this.txtReport.Name = "txtReport";
			this.txtReport.Multiline = true;
			this.txtReport.ReadOnly = true;
			this.txtReport.ScrollBars = ScrollBars.Both;
			this.txtReport.WordWrap = false;
			this.txtReport.Dock = DockStyle.Fill;
			this.Controls.Add(this.txtReport);
		}

		/// <summary>The .rdl file to show.</summary>
		public string SourceFile { get; set; }

		/// <summary>name=value pairs joined by &amp;; a value may hold line breaks.</summary>
		public string Parameters { get; set; }

		public void SetData(DataTable dtData)
		{
			this.dtData = dtData;
		}

		public void Rebuild()
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			foreach (string strPair in (this.Parameters ?? string.Empty).Split('&'))
			{
				int i = strPair.IndexOf('=');
				if (i > 0) parameters[strPair.Substring(0, i)] = strPair.Substring(i + 1);
			}

			XmlDocument doc = new XmlDocument();
			doc.Load(this.SourceFile);
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("r", doc.DocumentElement.NamespaceURI);

			// Field names map to the data's columns through their DataField.
			Dictionary<string, string> fields = new Dictionary<string, string>();
			foreach (XmlElement field in doc.SelectNodes("//r:DataSet/r:Fields/r:Field", ns))
				fields[field.GetAttribute("Name")] = field.SelectSingleNode("r:DataField", ns).InnerText;
			DataRow row = (this.dtData != null && this.dtData.Rows.Count > 0) ? this.dtData.Rows[0] : null;

			StringBuilder sbReport = new StringBuilder();
			string strLastTop = null;
			foreach (XmlElement box in doc.SelectNodes("//r:Textbox", ns))
			{
				string strValue = box.SelectSingleNode(".//r:Value", ns).InnerText.Trim();
				string strName = strValue.EndsWith(".Value") ? strValue.Substring(0, strValue.Length - 6) : null;
				if (strName != null && strName.StartsWith("=Fields!"))
					strValue = (row == null) ? string.Empty : row[fields[strName.Substring(8)]].ToString();
				else if (strName != null && strName.StartsWith("=Parameters!"))
					parameters.TryGetValue(strName.Substring(12), out strValue);

				string strTop = box.SelectSingleNode("r:Top", ns).InnerText;
				if (strLastTop != null) sbReport.Append(strTop == strLastTop ? "  " : Environment.NewLine);
				sbReport.Append(strValue);
				strLastTop = strTop;
			}
			this.txtReport.Text = sbReport.ToString().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
		}
	}
}
