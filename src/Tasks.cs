/*
 * Keeps one shared linked list of Task objects loaded from *.tsk files in the local data folder.
 * CreateInstance must run first: it records the folder path, and both Initizale overloads return
 * without doing anything until it has. Each load clears the list, builds a Task per file, puts
 * ready tasks at the front and done tasks at the back, and drops all others. The two-argument form
 * also filters by start date, status and star and orders tasks by Id.
 */
using ClassLibrary;
using ClassLibrary.IO;
using rennolix.Constants;
using System;
using System.Collections.Generic;
using System.Linq;

namespace rennolix
{
    /// <summary>
    /// 任务
    /// </summary>
    class Tasks : LinkedList<Task>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        private Tasks() : base() { }

        private static Tasks _instance = null;

        /// <summary>
        /// Folder searched for *.tsk files; it is set once, when the instance is created.
        /// </summary>
        private static String _local_path = string.Empty;

        /// <summary>
        /// 获取该类的实例
        /// </summary>
        /// <returns></returns>
        public static Tasks CreateInstance()
        {
            // Only the first call creates the list and sets the app name before reading the local
            // data folder path; later calls skip both.
            if (_instance == null)
            {
                _instance = new Tasks();
                FileUtilities.setAppName("rennolix");
                _local_path = FileUtilities.getLocalDataFolderPath();

            }
            return _instance;
        }

        /// <summary>
        /// 初始化任务列表
        /// </summary>
        public static void Initizale()
        {
            // Before CreateInstance has run there is no list and no folder path, so loading does
            // nothing.
            if (_instance == null)//未初始化
            {
                return;
            }

            //如果已初始化，则清除
            if (_instance.Count > 0)
            {
                _instance.Clear();
            }

            //获取本地数据文件夹下的所有任务文件
            String[] files = FileUtilities.getFiles(_local_path, "*.tsk");

            //遍历访问
            for (int i = 0; i < files.Length; i++)
            {
                // Each file becomes a new Task that fills itself from that path through its own
                // Initizale.
                Task tk = new Task();
                tk.Initizale(files[i]);

                // Ready tasks are pushed to the front, so the last ready file read ends up first;
                // done tasks are appended in file order; any other status is left out.
                if (tk.Status == TaskConstant.STATUS_READY)
                {
                    _instance.AddFirst(tk);
                }
                else if (tk.Status == TaskConstant.STATUS_DONE)
                {
                    _instance.AddLast(tk);
                }
            }
        }
        /// <summary>
        /// 初始化任务
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <param name="orderBy">排序方式</param>
        public static void Initizale(int filter, int orderBy)
        {
            if (_instance == null)//未初始化
            {
                return;
            }

            //如果已初始化，则清除
            if (_instance.Count > 0)
            {
                _instance.Clear();
            }

            //获取本地数据文件夹下的所有任务文件
            String[] files = FileUtilities.getFiles(_local_path, "*.tsk");

            // Keyed by task Id; SortedList.Add throws ArgumentException if two files give the same
            // Id.
            SortedList<long, Task> list = new SortedList<long, Task>();

            //遍历访问
            for (int i = 0; i < files.Length; i++)
            {
                Task tk = new Task();
                tk.Initizale(files[i]);

                // Each recognised filter code keeps tasks that match a StartDate constant, and
                // some codes also require a status or Starred; any other code matches nothing and
                // leaves the list empty.
                switch (filter)
                {
                    case 3022:
                        if (tk.StartDate == TaskConstant.START_DATE_TODAY)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 4023:
                        if (tk.StartDate == TaskConstant.START_DATE_TODAY && tk.Status == TaskConstant.STATUS_DONE)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 3023:
                        if (tk.StartDate == TaskConstant.START_DATE_TOM)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 3024:
                        if (tk.StartDate == TaskConstant.START_DATE_YESTERDAY)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 3025:
                        if (tk.StartDate == TaskConstant.START_LATEST_SEVEN_DAYS)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 3026:
                        if (tk.StartDate == TaskConstant.START_NO_DATE)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 3027:
                        if (tk.StartDate == TaskConstant.START_NEXT_7_DAYS)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 5024:
                        if (tk.StartDate == TaskConstant.START_DATE_TODAY && tk.Status == TaskConstant.STATUS_READY && tk.Starred)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                    case 5028:
                        if (tk.StartDate == TaskConstant.START_NO_DATE && tk.Starred)
                        {
                            list.Add(tk.Id, tk);
                        }
                        break;
                }
            }

            // 通过任务Id升序排列
            var items = from pair in list
                        orderby pair.Key ascending
                        select pair;

            // Any orderBy other than ORDER_BY_DESCENDING keeps the ascending order.
            if (orderBy == TaskConstant.ORDER_BY_DESCENDING)
            {
                //通过任务Id降序排列
                items = from pair in list
                        orderby pair.Key descending
                        select pair;
            }

            //设置顺序
            foreach (var item in items)
            {
                // AddFirst reverses the order in which ready tasks are visited: ascending Ids 1,
                // 2, 3 end up as 3, 2, 1 at the front, while done tasks with Ids 4, 5 are appended
                // as 4, 5.
                if (item.Value.Status == TaskConstant.STATUS_READY)
                {
                    _instance.AddFirst(item.Value);
                }
                else if (item.Value.Status == TaskConstant.STATUS_DONE)
                {
                    _instance.AddLast(item.Value);
                }
            }
        }

        /// <summary>
        /// 添加新任务到第一个位置
        /// </summary>
        /// <param name="tk"></param>
        /// <returns></returns>
        public LinkedListNode<Task> AddFirstTask(Task tk)
        {
            // Removing first moves a task that is already listed instead of adding it twice;
            // Remove drops only the first node equal to tk, and a task that is not present is
            // simply added.
            _instance.Remove(tk);
            return _instance.AddFirst(tk);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void Refresh()
        {
            // Reloads through the unfiltered overload, which discards any filter or order set by
            // the two-argument Initizale.
            Initizale();
        }
    }
}
