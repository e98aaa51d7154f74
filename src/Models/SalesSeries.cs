/*
 * Names one chart series and holds its unit counts, one per date category.
 */
using System.Collections.Generic;
using System.Web;

namespace ChartGrouping.Models
{
    public class SalesSeries
    {
        public string Name { get; set; }
        public IEnumerable<int> Data { get; set; }
    }
}
