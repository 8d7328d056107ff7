/*
 * Holds the activity list for XML serialization, and each item is written under an element name
 * chosen by its runtime type.
 */
using System;
using System.Collections.Generic;

namespace rennolix
{
    [Serializable]
    public class Activities
    {
        private List<Activity> _items;
         public Activities()
        {
            _items = new List<Activity>();
        }
        /// <summary>
        /// Items has no setter, so XmlSerializer fills it by adding to the list the constructor
        /// created. A plain Activity is written as File, and the three subtypes are written under
        /// their own names.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem(ElementName = "File", IsNullable = false, Type = typeof(Activity), Namespace = "briririx.com")]
        [System.Xml.Serialization.XmlArrayItem(ElementName = "Website", IsNullable = false, Type = typeof(Website), Namespace = "briririx.com")]
        [System.Xml.Serialization.XmlArrayItem(ElementName = "Window", IsNullable = false, Type = typeof(Window), Namespace = "briririx.com")]
        [System.Xml.Serialization.XmlArrayItem(ElementName = "Desktop", IsNullable = false, Type = typeof(Desktop), Namespace = "briririx.com")]
        public List<Activity> Items
        {
            get { return _items;}
        }
    }
}
