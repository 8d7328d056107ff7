/*
 * Website is an Activity whose Type reports ActivityType.Website and whose Open starts a browser
 * on Path through DesktopUtilities, passing an empty second argument.
 */
using ClassLibrary;
using System;

namespace rennolix
{
    /// <summary>
    /// 网址
    /// </summary>
    [Serializable]
    public class Website : Activity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Website() : base()
        {
            
        }

        /// <summary>
        /// 获取活动的类型
        /// </summary>
        public override int Type
        {
            get { return ActivityType.Website; }
        }

        public override void Open()
        {
            DesktopUtilities.RunWebBroswerInThread(Path, string.Empty);
        }
    }
}
