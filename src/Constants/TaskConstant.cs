/*
 * Integer codes for task types, start-date ranges, status, list filters and sort order, plus a
 * default duration and the task file suffix.
 */
namespace rennolix.Constants
{
    class TaskConstant
    {
        public const int TYPE_STUDY = 1000;
        public const int TYPE_WRITE = 1001;
        public const int TYPE_DESIN = 1002;
        public const int TYPE_PROGARM = 1003;
        public const int TYPE_PLAYING_GAME = 1004;
        public const int TYPE_HAVING_BREAKING = 1005;
        public const int TYPE_EMAIL = 1006;
        public const int TYPE_SOMETHING_ELSE = 1007;
        /// <summary>
        /// 25 * 60 is evaluated at compile time to 1500.
        /// </summary>
        public const int DEFAULT_DURATION = 25*60;

        public const string TASK_FILE_SUFFIX = "tsk";

        public const int START_DATE_TODAY = 1008;
        public const int START_DATE_TOM = 1009;
        public const int START_DATE_YESTERDAY = 1010;
        public const int START_LATEST_SEVEN_DAYS = 1011;
        public const int START_NO_DATE = 1012;
        public const int START_NEXT_7_DAYS = 1013;
        /// <summary>
        /// Start-date codes run from 1008 to 1013 and then jump to 1017, so code that compares them
        /// cannot treat them as one contiguous range.
        /// </summary>
        public const int START_THIS_MONTH = 1017;

        public const int STATUS_READY = 1;
        public const int STATUS_DONE = 2;

        public const int FILTER_WITH_ALL = 2014;
        public const int FILTER_WITH_DONE = 3015;
        public const int FILTER_WITH_STARRED = 4016;

        public const int ORDER_BY_ASCENDING = 0;
        public const int ORDER_BY_DESCENDING = 1;

        private TaskConstant() { }
    }
}
