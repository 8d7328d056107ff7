using System;
using System.Windows.Forms;

namespace rennolix
{
    /// <summary>
    /// Carries the timed task and the panel button that started the timer.
    /// </summary>
    public class FormTimerEventArgs : EventArgs
    {
        public Task task;
        public PictureBox ClickedButton;

        public FormTimerEventArgs(Task tk, PictureBox clickedButton)
        {
            task = tk;
            ClickedButton = clickedButton;
        }
    }
}
