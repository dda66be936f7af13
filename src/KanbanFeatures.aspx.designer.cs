namespace SyncfusionASPNETApplication21 {
    
    
    public partial class KanbanFeatures {
        
        /// <summary>
        /// Kanban control.
        /// </summary>
        protected global::Syncfusion.JavaScript.Web.Kanban Kanban;
    }
}
