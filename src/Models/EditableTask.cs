/*
 * Declares a task type that inherits every Task property and adds nothing of its own.
 */
namespace SyncfusionASPNETApplication21.Models
{
    public class EditableTask : Task
    {
    }
}
