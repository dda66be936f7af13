// Stand-in for the server side of the Kanban widget's library (namespaces Syncfusion.*), which no registry serves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

namespace Syncfusion.JavaScript
{
    public class DataManager
    {
        public int Skip { get; set; }
        public int Take { get; set; }
        public List<Sort> Sorted { get; set; }
    }

    public class Sort
    {
        public string Name { get; set; }
        public string Direction { get; set; }
    }
}

namespace Syncfusion.JavaScript.DataSources
{
    public class DataOperations
    {
        public IEnumerable Execute(IEnumerable dataSource, DataManager dataManager)
        {
            var rows = dataSource.Cast<object>();
            // OrderBy is stable: sorting by the last entry first leaves the first as the main key.
            foreach (var sort in Enumerable.Reverse(dataManager.Sorted ?? new List<Sort>()))
            {
                Func<object, object> key = row => row.GetType().GetProperty(sort.Name).GetValue(row);
                rows = sort.Direction == "descending" ? rows.OrderByDescending(key) : rows.OrderBy(key);
            }
            rows = rows.Skip(dataManager.Skip);
            return (dataManager.Take > 0 ? rows.Take(dataManager.Take) : rows).ToList();
        }
    }
}

namespace Syncfusion.Linq
{
    public static class QueryableExtensions
    {
        public static int Count(this IQueryable source)
        {
            return Queryable.Count(source.Cast<object>());
        }
    }
}

namespace Syncfusion.JavaScript.Web
{
    public class Kanban : WebControl
    {
    }
}
