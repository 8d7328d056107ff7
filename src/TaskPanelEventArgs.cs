using System;

namespace rennolix
{
    /// <summary>
    /// Carries the task of the TaskListPanel that raised the event.
    /// </summary>
    public class TaskPanelEventArgs : EventArgs
    {
        public Task task;

        public TaskPanelEventArgs(Task tk)
        {
            task = tk;
        }
    }
}
