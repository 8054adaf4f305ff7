/*
 * Pairs a SQL string with a list of widget filter data items.
 */
using Velneto.RISr2.Lib.Dashboard;
using System.Collections.Generic;

namespace RisServices.Models.Dashboard
{
    public class WidgetDataRequest
    {
        public string SQL { get; set; }

        public List<WidgetFilterData> WidgetFilterDataList { get; set; }
    }
}
