/*
 * XML-serializable wrapper whose getter-only Items list is created in the constructor and filled
 * by XmlSerializer, with each Tag written as a Name element.
 */
using System;
using System.Collections.Generic;

namespace rennolix
{
    [Serializable]
    public class Tags
    {
        private List<Tag> _items;
        public Tags()
        {
            _items = new List<Tag>();
        }
        [System.Xml.Serialization.XmlArrayItem(ElementName = "Name", IsNullable = false, Type = typeof(Tag), Namespace = "briririx.com")]
        public List<Tag> Items
        {
            get { return _items; }
        }
    }
}
