/*
 * Starts the program: sets WinForms rendering defaults, registers the app name, creates the local
 * data folder if missing, creates and initializes the shared Option, then runs FormTaskList as the
 * main form until it closes.
 */
using System;
using System.Windows.Forms;
using ClassLibrary.IO;
using rennolix.Constants;

namespace rennolix
{
    static class Application
    {
        private static Option _option;
        public static bool is_task_setting_form_loaded = false;
        public static bool is_option_form_loaded = false;
        public static bool is_report_form_loaded = false;
        public static bool is_edit_task_form_loaded = false;
 
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both rendering calls must come before any window is created, which is why they
            // precede Application.Run.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            FileUtilities.setAppName(SystemConstant.LOCAL_APP_FILE_NAME);
            string userData = FileUtilities.getLocalDataFolderPath();
            if (!FileUtilities.isFolderExist(userData))
            {
                FileUtilities.createFolder(userData);
            }
			_option = Option.CreateInstance();
            _option.Initizale();
            System.Windows.Forms.Application.Run(new FormTaskList());
        }
    }
}
