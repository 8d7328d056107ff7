/*
 * A task is stored as an XML file in the app's local data folder. Save and Delete build the same
 * path: that folder plus the name the task was loaded from, or else its id with ".tsk". Initizale
 * loads a file into this instance. Clone copies the fields into a new instance. Both then derive
 * the StartDate code by reading the id as a Windows file time and comparing that date with today.
 */
namespace rennolix
{
    #region using directives
    using System;
    using ClassLibrary.IO;
    using rennolix.Constants;
    #endregion

    [Serializable]
    public class Task : ICloneable
    {
        /// <summary>
        /// The StartDate codes the task form chooses from, and the status an edited task is given.
        /// </summary>
        public const int Today = TaskConstant.START_DATE_TODAY;
        public const int Tomororw = TaskConstant.START_DATE_TOM;
        public const int NoDate = TaskConstant.START_NO_DATE;
        public const int NextFewDays = TaskConstant.START_NEXT_7_DAYS;
        public const int Ongoing = TaskConstant.STATUS_READY;

        #region private members
        private int _start_date;
        private int _spent;
        private Activities _activities;
        private long _id;
        private bool _starred;
        private Tags _tags;
        private string _local_path = string.Empty;
        private string _name = string.Empty;
        private int _type = TaskConstant.TYPE_PROGARM;
        private int _duration = TaskConstant.DEFAULT_DURATION;
        private int _status = TaskConstant.STATUS_READY;
        private string _file_name = string.Empty;
        #endregion

        public Task()
        {
            FileUtilities.setAppName("rennolix");
            // The folder is read once, here. Save and Delete join it to the file name with a
            // backslash.
            _local_path = FileUtilities.getLocalDataFolderPath();
            _file_name = string.Empty;
        }

        #region getter && setters

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Read-only: InitStartDate alone sets it. A task that was never loaded or cloned keeps 0.
        /// </summary>
        public int StartDate
        {
            get { return _start_date; }
        }
        public int Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        public int Spent
        {
            get { return _spent; }
            set { _spent = value; }
        }
        public Activities Activities
        {
            get { return _activities; }
            set { _activities = value; }
        }
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool Starred
        {
            get { return _starred; }
            set { _starred = value; }
        }

        public Tags Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }
        #endregion

        public bool Save() 
        {
            bool saved = false;
            // When no file name is known, the id names the file. For example, id 42 becomes
            // "42.tsk". A task loaded from a file keeps that file's name, even if it differs from
            // the id.
            string f = _file_name.Length == 0 ? _id + ".tsk" : _file_name;
            string file =_local_path + @"\" + f;
            string content = XMLUtilities.toXMLString(this);
            // Either branch's result is returned as is. Nothing here retries or throws on failure.
            if (FileUtilities.isFileExist(file) == false)
            {
                saved = FileUtilities.create(content, file);
            }
            else 
            {
                saved = FileUtilities.update(content, file);
            }
            return saved;
        }
        public bool Delete() 
        {
            // Built the same way as in Save, so it targets the file Save wrote or Initizale read.
            string f = _file_name.Length == 0 ? _id + ".tsk" : _file_name;
            string file = _local_path + @"\" + f;
            return FileUtilities.delete(file);
        }
        public void Initizale(string FileFullPath) 
        {
            Task t = XMLUtilities.toObject(FileUtilities.read(FileFullPath), this) as Task;
            _id = t.Id;
            _activities = t.Activities;
            _duration = t.Duration;
            _name = t.Name;
            _spent = t.Spent;
            _status = t.Status;
            _starred = t.Starred;
            _type = t.Type;
            _tags = t.Tags;
            // Remembering the file name makes a later Save or Delete use the loaded file, not
            // id.tsk.
            _file_name = System.IO.Path.GetFileName(FileFullPath);
            // Called last, because the start date comes from the _id copied above.
            InitStartDate();
        }

        public object Clone()
        {
            // The copy's file name stays empty, so its Save writes to id.tsk.
            Task t = new Task();
            t.Id = _id;
            t.Activities = _activities;
            t.Duration = _duration;
            t.Name = _name;
            t.Spent = _spent;
            t.InitStartDate();
            t.Status = _status;
            t.Type = _type;
            t.Starred = _starred;
            t.Tags = _tags;
            return t;
        }
        private void InitStartDate()
        {
            // t1 is today's midnight minus the id's moment, so future dates give negative days.
            // For example, an id four days ahead at 10:00 gives -3 days 14 hours, so Days is -3.
            TimeSpan t1 = DateTime.Today.Subtract(DateTime.FromFileTime(this._id));
            if (DateTime.FromFileTime(this._id).ToShortDateString().Equals(
                DateTime.Now.ToShortDateString()))
            {
                this._start_date = TaskConstant.START_DATE_TODAY;
            }
            else if(DateTime.FromFileTime(this._id).ToShortDateString().Equals(
                DateTime.Now.AddDays(1).ToShortDateString()))
            {
                this._start_date = TaskConstant.START_DATE_TOM;
            }
            else if(DateTime.FromFileTime(this._id).ToShortDateString().Equals(
                DateTime.MaxValue.ToShortDateString()))
            {
                this._start_date = TaskConstant.START_NO_DATE;
            }
            else if (t1.Days < -1 && t1.Days >= -7)
            {
                this._start_date = TaskConstant.START_NEXT_7_DAYS;
            }
            else if (DateTime.FromFileTime(this._id).ToShortDateString().Equals(
                DateTime.Now.AddDays(-1).ToShortDateString()))
            {
                this._start_date = TaskConstant.START_DATE_YESTERDAY;
            }
            else if (t1.Days > 0 && t1.Days <= 7)
            {
                this._start_date = TaskConstant.START_LATEST_SEVEN_DAYS;
            }
        }
    }
}
