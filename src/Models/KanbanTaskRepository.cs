using System.Collections.Generic;
using System.Linq;

namespace SyncfusionASPNETApplication21.Models
{
    public static class KanbanTaskRepository
    {
        /// <summary>
        /// Returns at most 100 cards, and an empty list rather than null when the table has no
        /// rows.
        /// </summary>
        public static IList<EditableTask> GetAllRecords()
        {
            // Nothing is read until ToList below, so this context must still be open when that
            // call runs.
            using NORTHWNDEntities1 entities = new NORTHWNDEntities1();

            //Retrieve the first 100 records from the database
            var records = entities.Tasks.Take(100);

            //create a IEnumerable editable task for all the fields in Task table 
            var editableTasks = from kanbantask in records
                        select new EditableTask
                        {
                            // Only these five columns are copied onto each card.
                            Id = kanbantask.Id,
                            Status = kanbantask.Status,
                            Summary = kanbantask.Summary,
                            RankId = kanbantask.RankId,
                            Assignee = kanbantask.Assignee
                        };

            //adding all records into a list
            return editableTasks.ToList();
        }
    }
}
