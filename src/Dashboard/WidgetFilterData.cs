namespace Velneto.RISr2.Lib.Dashboard
{
    /// <summary>
    /// One filter value of a dashboard widget's query: the filter as the query names it, and its value.
    /// </summary>
    public class WidgetFilterData
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
