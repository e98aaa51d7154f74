/*
 * Holds sales records of store location, units sold and a date string, and a static repository
 * that returns a fixed in-memory array of four records for two locations.
 */
using System.Collections.Generic;
using System.Web;

namespace ChartGrouping.Models
{
    public class SalesData
    {
        public SalesData(string location, int units, string date)
        {
            StoreLocation = location;
            UnitsSold = units;
            DateId = date;
        }

        public string StoreLocation { get; set; }
        public int UnitsSold { get; set; }
        public string DateId { get; set; }
    }

    // Simulates data access for this ASP.NET MVC application
    public static class SalesDataRepository
    {
        public static IList<SalesData> GetSalesData()
        {
            // Each location lists the same two dates in the same order, so its points line up by
            // index.
            return new[]
            {
                new SalesData("Florida", 100, "05/01/2012"),
                new SalesData("Florida", 150, "05/30/2012"),
                new SalesData("California", 500, "05/01/2012"),
                new SalesData("California", 750, "05/30/2012")
            };
        }
    }
}
