/*
 * Serves a Kanban board's task data through JSON page methods backed by an Entity Framework
 * context. GetData loads the tasks, records their total, then applies the client's DataManager
 * query to the list in memory. Crud applies the added, changed and deleted batches to one context
 * and commits them in a single save. Each call creates and disposes its own context, so no state
 * is kept between requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.JavaScript.Web;
using System.Collections;
using Syncfusion.JavaScript.DataSources;
using SyncfusionASPNETApplication21.Models;
using Syncfusion.Linq;
using System.Web.Script.Services;
using Syncfusion.JavaScript;

namespace SyncfusionASPNETApplication21
{
    public partial class KanbanFeatures : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        [System.Web.Script.Services.ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod]
        public static object GetData(DataManager value)
        {
            using NORTHWNDEntities1 context = new NORTHWNDEntities1();
            IEnumerable data = context.Tasks.ToList();
            // The count is taken before Execute, so it is the total of all stored tasks, not the
            // size of the returned page: with 50 tasks and a page of 10, result holds 10 and count
            // is 50.
            int count = data.AsQueryable().Count();

            data = new DataOperations().Execute(data, value);
            return new { result = data, count = count };
        }

        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod]
        public static object Crud(string key, List<SyncfusionASPNETApplication21.Models.Task> changed, List<SyncfusionASPNETApplication21.Models.Task> added, List<SyncfusionASPNETApplication21.Models.Task> deleted)
        {
            using NORTHWNDEntities1 context = new NORTHWNDEntities1();
            if (added != null && added.Count > 0)
            {
                foreach (var temp in added)
                {
                    context.Tasks.Add(temp);
                }
            }
            if (changed != null && changed.Count > 0)
            {
                foreach (var temp in changed)
                {
                    // SingleOrDefault throws if two rows share an Id; a posted task with no
                    // matching row is skipped.
                    var task = context.Tasks.Where(o => o.Id == temp.Id).SingleOrDefault();

                    if (task != null)
                    {
                        // Copies the posted values onto the tracked entity so the context marks it
                        // modified.
                        context.Entry(task).CurrentValues.SetValues(temp);
                    }
                }
            }
            if (deleted != null && deleted.Count > 0)
            {
                foreach (var temp in deleted)
                {
                    var task = context.Tasks.Where(o => o.Id == temp.Id).SingleOrDefault();
                    if (task != null)
                    {
                        context.Tasks.Remove(task);
                    }
                }
            }
            // One save commits all three batches together, after every add, update and removal is
            // staged.
            context.SaveChanges();
            // Returns every task after the save, not only the ones that changed.
            return context.Tasks.ToList();
        }



    }
}
