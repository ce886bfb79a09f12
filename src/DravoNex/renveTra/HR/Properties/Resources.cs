// Stand-in for the HR Properties.Resources class: no .resx shipped, so the Excel template is written
// here from how DravoNex.renveTra.HR.API.ExtDataGridViewExport reads it.
namespace DravoNex.renveTra.HR.Properties
{
    /// <summary>
    /// 人才库资源
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Excel 2003 XML workbook. The worksheet is the root's last child; its table holds a
        /// column, a header row, a detail row (each row one cell with one Data) and a closing row.
        /// </summary>
        internal static string ExcelTemplate
        {
            get
            {
                return "<?xml version=\"1.0\"?>"
                    + "<?mso-application progid=\"Excel.Sheet\"?>"
                    + "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:o=\"urn:schemas-microsoft-com:office:office\""
                    + " xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\""
                    + " xmlns:html=\"http://www.w3.org/TR/REC-html40\">"
                    + "<Styles><Style ss:ID=\"Default\" ss:Name=\"Normal\"><Alignment ss:Vertical=\"Center\"/></Style>"
                    + "<Style ss:ID=\"Header\"><Font ss:Bold=\"1\"/></Style></Styles>"
                    + "<Worksheet ss:Name=\"Sheet1\">"
                    + "<Table ss:ExpandedColumnCount=\"1\" ss:ExpandedRowCount=\"3\" x:FullColumns=\"1\" x:FullRows=\"1\">"
                    + "<Column ss:Width=\"80\"/>"
                    + "<Row><Cell ss:StyleID=\"Header\"><Data ss:Type=\"String\"></Data></Cell></Row>"
                    + "<Row><Cell><Data ss:Type=\"String\"></Data></Cell></Row>"
                    + "<Row/>"
                    + "</Table>"
                    + "</Worksheet>"
                    + "</Workbook>";
            }
        }
    }
}
