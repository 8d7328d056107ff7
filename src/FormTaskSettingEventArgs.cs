using System;

namespace rennolix
{
    /// <summary>
    /// Carries the task that FormTaskSetting has just saved.
    /// </summary>
    public class FormTaskSettingEventArgs : EventArgs
    {
        public Task task;

        public FormTaskSettingEventArgs(Task tk)
        {
            task = tk;
        }
    }
}
