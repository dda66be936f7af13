/*
 * Holds one task row; the tests match cards by Id and sort by Status and RankId.
 */
namespace SyncfusionASPNETApplication21.Models
{
    public class Task
    {
        public int Id { get; set; }
        public string Status { get; set; }
        public string Summary { get; set; }
        public int RankId { get; set; }
        public string Assignee { get; set; }
    }
}
