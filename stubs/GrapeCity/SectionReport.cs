// Stand-in for GrapeCity ActiveReports' section report (GrapeCity.ActiveReports.SectionReport):
// LoadLayout reads a .rpx layout, DataSource / DataMember bind it to a table of a DataSet, and the
// Viewer stand-in (Viewer.cs) shows the pages. The .rpx format here is this stand-in's own plain
// XML, not ActiveReports' format:
//
//   <SectionReport PageWidth="11.69" PageHeight="8.27" Margin="0.4" FontName="MS Gothic" FontSize="8">
//     <PageHeader Height="1"> controls </PageHeader>
//     <Detail Height="0.2"> controls </Detail>        (one band per data row)
//     <PageFooter Height="0.3"> controls </PageFooter>
//   </SectionReport>
//
// Controls are <Label Text="..."/> and <TextBox DataField="Column"/>, each with Left, Top, Width,
// Height (inches, from the band's top left inside the margin) and optionally Alignment
// (Left / Center / Right), AlignmentField (a column whose value Left / Center / Right aligns the
// text), FontSize, Bold="True" and Border="True". "{Page}" and "{Pages}" in a Label's text are
// replaced by the page number and count. Fields in the page header or footer show the values of
// the first data row on that page.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace GrapeCity.ActiveReports
{
    public class SectionReport
    {
        internal ReportLayout Layout { get; private set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        /// <summary>Reads the layout XML (format in this file's header).</summary>
        public void LoadLayout(XmlReader reader)
        {
            var document = new XmlDocument { XmlResolver = null };
            document.Load(reader);
            XmlElement root = document.DocumentElement;
            if (root == null || root.Name != "SectionReport")
                throw new FormatException("The layout's root element must be <SectionReport>.");
            var layout = new ReportLayout
            {
                PageWidth = Number(root, "PageWidth", 8.5f),
                PageHeight = Number(root, "PageHeight", 11f),
                Margin = Number(root, "Margin", 0.5f),
                FontName = root.GetAttribute("FontName") is string f && f.Length > 0 ? f : "MS Gothic",
                FontSize = Number(root, "FontSize", 9f),
            };
            foreach (XmlElement section in root.ChildNodes.OfType<XmlElement>())
            {
                var band = new ReportBand { Height = Number(section, "Height", 0.25f) };
                foreach (XmlElement control in section.ChildNodes.OfType<XmlElement>())
                    band.Controls.Add(new ReportControl
                    {
                        Bounds = new RectangleF(Number(control, "Left", 0), Number(control, "Top", 0),
                            Number(control, "Width", 1), Number(control, "Height", band.Height)),
                        Text = control.GetAttribute("Text"),
                        DataField = control.Name == "TextBox" ? control.GetAttribute("DataField") : "",
                        Alignment = Align(control.GetAttribute("Alignment"), StringAlignment.Near),
                        AlignmentField = control.GetAttribute("AlignmentField"),
                        FontSize = Number(control, "FontSize", layout.FontSize),
                        Bold = control.GetAttribute("Bold") == "True",
                        Border = control.GetAttribute("Border") == "True",
                    });
                switch (section.Name)
                {
                    case "PageHeader": layout.PageHeader = band; break;
                    case "Detail": layout.Detail = band; break;
                    case "PageFooter": layout.PageFooter = band; break;
                    default: throw new FormatException("Unknown section <" + section.Name + ">.");
                }
            }
            Layout = layout;
        }

        /// <summary>The bound rows: DataMember's table of a DataSet (the first without a name), a DataTable or a DataView.</summary>
        internal IList<DataRow> Rows()
        {
            DataTable table;
            switch (DataSource)
            {
                case null: return new DataRow[0];
                case DataSet set:
                    table = string.IsNullOrEmpty(DataMember) ? set.Tables[0] : set.Tables[DataMember];
                    if (table == null)
                        throw new ArgumentException("The DataSet has no table named \"" + DataMember + "\".");
                    break;
                case DataTable t: table = t; break;
                case DataView v: table = v.ToTable(); break;
                default: throw new NotSupportedException("DataSource must be a DataSet, DataTable or DataView.");
            }
            var rows = new List<DataRow>();
            foreach (DataRow row in table.Rows)
                if (row.RowState != DataRowState.Deleted)
                    rows.Add(row);
            return rows;
        }

        internal static StringAlignment Align(string name, StringAlignment otherwise)
        {
            switch (name)
            {
                case "Left": return StringAlignment.Near;
                case "Center": return StringAlignment.Center;
                case "Right": return StringAlignment.Far;
                default: return otherwise;
            }
        }

        private static float Number(XmlElement element, string name, float otherwise) =>
            float.TryParse(element.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : otherwise;
    }

    internal sealed class ReportLayout
    {
        public float PageWidth, PageHeight, Margin, FontSize;
        public string FontName;
        public ReportBand PageHeader, Detail, PageFooter;
    }

    internal sealed class ReportBand
    {
        public float Height;
        public readonly List<ReportControl> Controls = new List<ReportControl>();
    }

    internal sealed class ReportControl
    {
        public RectangleF Bounds;
        public string Text, DataField, AlignmentField;
        public StringAlignment Alignment;
        public float FontSize;
        public bool Bold, Border;

        /// <summary>The text shown for a data row (null outside the detail band with no rows).</summary>
        public string TextFor(DataRow row, int page, int pages)
        {
            if (DataField.Length > 0)
                return row != null && row.Table.Columns.Contains(DataField) ? Convert.ToString(row[DataField]) : "";
            return Text.Replace("{Page}", page.ToString()).Replace("{Pages}", pages.ToString());
        }

        public StringAlignment AlignmentFor(DataRow row) =>
            AlignmentField.Length > 0 && row != null && row.Table.Columns.Contains(AlignmentField)
                ? SectionReport.Align(Convert.ToString(row[AlignmentField]), Alignment)
                : Alignment;
    }
}
