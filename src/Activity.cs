using ClassLibrary;
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace rennolix
{
    /// <summary>
    /// Something a task opens or changes when it is focused. The base class is a file.
    /// </summary>
    [Serializable]
    public class Activity
    {
        private string _path = string.Empty;

        public Activity()
        {
        }

        /// <summary>
        /// The file, page or wallpaper the activity works on.
        /// </summary>
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// One of the ActivityType codes.
        /// </summary>
        public virtual int Type
        {
            get { return ActivityType.File; }
        }

        /// <summary>
        /// The image of the file at Path; read-only, so the XML leaves it out.
        /// </summary>
        public Icon Icon
        {
            get { return Icon.ExtractAssociatedIcon(_path); }
        }

        /// <summary>
        /// What the form attaches to run the activity; it is not saved.
        /// </summary>
        [XmlIgnore]
        public Action Action { get; set; }

        public virtual void Open()
        {
            DesktopUtilities.RunWebBroswerInThread(Path, string.Empty);
        }
    }
}
