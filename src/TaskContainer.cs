namespace rennolix
{
    /// <summary>
    /// 双缓冲处理
    /// </summary>
    public class TaskContainer : System.Windows.Forms.Panel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskContainer()
        {
            //开启双缓冲
            DoubleBuffered = true;
            // Forces a full repaint on resize, so task drawing that depends on the panel size does
            // not leave stale strips behind.
            ResizeRedraw = true;
        }
    }
}
