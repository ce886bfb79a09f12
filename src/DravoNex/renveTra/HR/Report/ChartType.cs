/*
 * Names the recruitment source and site charts, and the two chart styles, column and pie.
 */
namespace DravoNex.renveTra.HR.Report
{
    public enum ChartName
    { 
        SourceRecruit,  //来源招聘
        SourceRate,     //来源比率
        SiteEmployRate, //站点录用比率
        SiteSourceRecruit, //站点来源招聘
        SiteSourceRate  //站点来源比率
    }
    public enum ChartType
    {
        ColumnGram,
        PieGram
    }
}
