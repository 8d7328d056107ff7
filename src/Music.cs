/*
 * Activity subtype reporting ActivityType.Music; only code in this assembly can construct it.
 */
using System;

namespace rennolix
{
    [Serializable]
    public class Music : Activity
    {
        internal Music()
        { }

        public override int Type
        {
            get { return ActivityType.Music; }
        }
    }
}
