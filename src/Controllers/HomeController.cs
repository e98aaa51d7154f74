using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using ChartGrouping.Models;

namespace ChartGrouping.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // Get data, convert to groups by store location
            var salesData = SalesDataRepository.GetSalesData();
            // GroupBy keeps keys in order of first appearance and records in source order, so
            // series follow the repository's order.
            var groups = salesData.GroupBy(sales => sales.StoreLocation);

            var salesSeriesCol = new List<SalesSeries>();
            // Categories are the dates, which are shared among all series
            var categories = new List<string>();

            // Create the series and categories for each store location
            foreach (var locationGroup in groups)
            {
                // Set the categories
                if (categories.Count == 0)
                {
                    // Categories come only from the first location, so every location must list
                    // the same dates in the same order. Otherwise values and dates no longer line
                    // up. With no sales data, both lists stay empty.
                    categories.AddRange(
                        from dataPoint in locationGroup
                        select dataPoint.DateId
                    );
                }

                // Create the sales series for the units sold
                salesSeriesCol.Add(new SalesSeries
                {
                    Name = locationGroup.Key,
                    Data = from dataPoint in locationGroup
                           select dataPoint.UnitsSold
                });
            }

            ViewBag.Categories = categories;
            ViewBag.Series = salesSeriesCol;

            return View();
        }
    }
}
