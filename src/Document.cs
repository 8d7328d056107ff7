/*
 * Activity subtype reporting ActivityType.Document; only its own code can construct it.
 */
using System;

namespace rennolix
{
    [Serializable]
    class Document:Activity
    {
        private Document()
        { }
        public override int Type
        {
            get { return ActivityType.Document; }
        }
    }
}
