/*
 * Tests the Kanban page from two sides. The edit and repository methods are called in-process
 * against the database, while the data and view-switch tests go over HTTP to a site that must
 * already be listening at the fixed local address. Results are compared as serialized JSON, so row
 * order and every field must match.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using SyncfusionASPNETApplication21.Models;
using Xunit;

namespace SyncfusionASPNETApplication21
{
    public class KanbanFeaturesTests
    {
        const string Site = "http://127.0.0.1:8080";

        static string GetData(string value)
        {
            // Page methods take their JSON arguments by name, so the request is wrapped as value;
            // for example, "{}" posts {"value":{}}.
            var content = new StringContent("{\"value\":" + value + "}", null, "application/json");
            return new HttpClient().PostAsync(Site + "/KanbanFeatures.aspx/GetData", content).Result.Content.ReadAsStringAsync().Result;
        }

        static string Json(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        [Fact]
        public void CrudAddsChangesAndDeletesACard()
        {
            var card = new Task { Status = "Open" };
            // The second list updates, the third adds and the fourth deletes. card.Id is read
            // after Crud returns, so any key Crud assigns to the card is the one checked.
            Assert.Contains((List<Task>)KanbanFeatures.Crud("Id", null, new List<Task> { card }, null), t => t.Id == card.Id);
            var changed = new List<Task> { new Task { Id = card.Id, Status = "Close" } };
            Assert.Contains((List<Task>)KanbanFeatures.Crud("Id", changed, null, null), t => t.Id == card.Id && t.Status == "Close");
            Assert.DoesNotContain((List<Task>)KanbanFeatures.Crud("Id", null, null, changed), t => t.Id == card.Id);
        }

        [Fact]
        public void GetAllRecordsCopiesEveryCard()
        {
            Assert.Equal(Json(new NORTHWNDEntities1().Tasks.ToList()), Json(KanbanTaskRepository.GetAllRecords()));
        }

        [Fact]
        public void GetDataSortsByEachKeyThenPages()
        {
            var tasks = new NORTHWNDEntities1().Tasks;
            var result = tasks.OrderBy(t => t.Status).ThenByDescending(t => t.RankId).Skip(1).Take(3).ToList();
            // Status sorts ascending because no direction is given, then RankId descending. Skip 1
            // and take 3 pick rows two to four, while count stays the unpaged total.
            Assert.Equal(Json(new { d = new { result, count = tasks.Count() } }), GetData("{\"skip\":1,\"take\":3,\"sorted\":[{\"name\":\"Status\"},{\"name\":\"RankId\",\"direction\":\"descending\"}]}"));
            // An empty request expects every row, unsorted and unpaged.
            Assert.Equal(Json(new { d = new { result = tasks.ToList(), count = tasks.Count() } }), GetData("{}"));
        }

        [Fact]
        public void ViewSwitcherSwitchesToMobileAndBack()
        {
            var client = new HttpClient();
            var page = client.GetStringAsync(Site + "/KanbanFeatures.aspx").Result;
            Assert.Contains("<span id=\"Kanban\">", page);
            // Each pass follows the switch link. The client keeps the cookie the redirect sets, so
            // the next page shows the other view.
            foreach (var views in new[] { "Desktop Mobile", "Mobile Desktop", "Desktop Mobile" })
            {
                var link = Regex.Match(page, "(\\w+) view \\| <a href=\"(.*)\">Switch to (\\w+)<");
                Assert.Equal(views, link.Groups[1] + " " + link.Groups[3]);
                page = client.GetStringAsync(Site + link.Groups[2]).Result;
            }
        }
    }
}
