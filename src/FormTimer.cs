/*
 * Runs one focus session for a task. The constructor starts a one-second timer from the task's
 * Duration. Each tick counts an elapsed second and, until zero, shows the remaining time and may
 * beep. At zero it plays the alert sound once and may raise BreakTimerTrigger. Closing stops the
 * timer, adds the elapsed seconds to the task's Spent and raises TimerFormClosed with the task and
 * the originating button.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using rennolix.Constants;

namespace rennolix
{
    /// <summary>
    /// Counts a focused task's duration down, once a second, and reports the session when it
    /// closes.
    /// </summary>
    public partial class FormTimer : Form
    {
        public delegate void TimerFormClosedHandler(bool IsDone, FormTimerEventArgs e);
        public delegate void BreakTimerTriggerHandler(object sender, int breaktype);
        public event TimerFormClosedHandler TimerFormClosed;
        public event BreakTimerTriggerHandler BreakTimerTrigger;

        /// <summary>
        /// The countdowns that reached zero since the program started; every fourth earns the long
        /// break.
        /// </summary>
        private static int _finished_countdowns;

        private Task _task;
        private PictureBox _clicked_button;
        private Option _option;
        private int _remaining;
        private int _elapsed;
        private bool _is_done;

        public FormTimer(Task tk, PictureBox clickedButton)
        {
            InitializeComponent();
            _task = tk;
            _clicked_button = clickedButton;
            _option = Option.CreateInstance();
            _remaining = tk.Duration;

            Text = MyResourceManager.getInstance("rennolix").getString("form_timer_title");
            Icon = Icon.FromHandle(Properties.Resources.logo_32.GetHicon());
            btnDone.Text = MyResourceManager.getInstance("rennolix").getString("timer_done_button");
            lblTaskName.Text = tk.Name;
            Opacity = _option.Opacity;
            ShowRemaining();
            timer1.Start();
        }

        private void ShowRemaining()
        {
            // 1500 seconds show as 25:00 and 61 as 01:01; 100 minutes or more show three minute
            // digits.
            lblTime.Text = string.Format("{0:00}:{1:00}", _remaining / 60, _remaining % 60);
        }

        /// <summary>
        /// The session's seconds go on after zero; the countdown stops there.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _elapsed++;
            // Returning before the decrement holds _remaining at zero, so the alert block below
            // runs once per session while _elapsed keeps growing.
            if (_remaining == 0)
            {
                return;
            }
            _remaining--;
            ShowRemaining();
            if (_option.TickingSound)
            {
                SystemSounds.Beep.Play();
            }
            if (_remaining == 0)
            {
                string music = _option.AlertMusic.Path;
                // An empty AlertMusic path falls back to the default file in the program's base
                // directory.
                if (music.Length == 0)
                {
                    music = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SystemConstant.DEFAULT_ALERT_MUSIC);
                }
                new SoundPlayer(music).Play();
                _finished_countdowns++;
                if (_option.BreakTip && BreakTimerTrigger != null)
                {
                    // Finished countdowns 1, 2 and 3 pass break type 1, the fourth passes 2, and
                    // the cycle repeats from the fifth.
                    BreakTimerTrigger(this, _finished_countdowns % 4 == 0 ? 2 : 1);
                }
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            _is_done = true;
            Close();
        }

        private void FormTimer_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            // Elapsed seconds count from the first tick, including any past zero, and are added
            // whether or not Done was pressed.
            _task.Spent += _elapsed;
            if (TimerFormClosed != null)
            {
                // _is_done stays false when the window is closed other than by Done.
                TimerFormClosed(_is_done, new FormTimerEventArgs(_task, _clicked_button));
            }
        }
    }
}
