using System;

namespace rennolix
{
    /// <summary>
    /// A task's tag, saved as a Name element of Tags.
    /// </summary>
    [Serializable]
    public class Tag
    {
        public Tag()
        {
        }
    }
}
