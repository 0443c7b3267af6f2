/*
 * Process-wide registry of Task objects keyed by int id, with static helpers that read and write
 * one task file through Task.LoadAConfig and SaveAConfig. LoadAllTask rebuilds the dictionary from
 * a folder. GetTask, ContainsTask, RemoveTask, AddTask and ModifyTask then query and edit the same
 * m_Tasks, shared through Instance. None of these methods writes the dictionary back to disk,
 * which SaveFile does one task at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
namespace MMOTaskEditor
{
    // ----------------------------------------
    // 任务管理
    // ----------------------------------------
    class TaskManager
    {
        /// <summary>
        /// Created eagerly by the static initializer, and the private constructor prevents other
        /// instances.
        /// </summary>
        private static readonly TaskManager m_Instance = new TaskManager();
        public static TaskManager Instance
        {
            get
            {
                return m_Instance;
            }
        }
        /// <summary>
        /// Public, so callers can also change entries directly.
        /// </summary>
        public Dictionary<int, xml.cfg.task.Task> m_Tasks = new Dictionary<int, xml.cfg.task.Task>();
        private TaskManager()
        {
        }

        // 从文件中载入
        // 从文件中加载所有任务数据
        public bool LoadAllTask(string folderPath)
        {
            // Clearing first means a folder load replaces all earlier entries, including tasks
            // added with AddTask and not yet saved.
            m_Tasks.Clear();    // 清空旧的任务数据
            // Takes every file in the folder whatever its extension and ignores subfolders.
            // Exceptions from GetFiles, such as for a missing folder, propagate to the caller.
            string[] files = Directory.GetFiles(folderPath, "*", SearchOption.TopDirectoryOnly); // 取得所有文件
            foreach (string file in files)
            {
                xml.cfg.task.Task task = null;
                try
                {
                    task = LoadFile(file);
                }
                catch (Exception e)
                {
                    // A failing file is reported and skipped, and the rest still load.
                    MessageBox.Show(String.Format("加载{0}出错: {1}", file, e.ToString()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }

                // For a duplicate id, the first file in GetFiles order wins and later ones are
                // dropped silently.
                if (task != null && !m_Tasks.ContainsKey(task.id))
                {
                    m_Tasks.Add(task.id, task);    // 添加载入的任务
                }
            }
            // Returns true even when some files failed to load.
            return true;
        }

        public static xml.cfg.task.Task LoadFile(string filePath)
        {
            // Returns null for a missing file. Exceptions from LoadAConfig propagate, and
            // LoadAllTask catches them.
            if (File.Exists(filePath))
            {
                xml.cfg.task.Task task = new xml.cfg.task.Task();
                task.LoadAConfig(filePath);
                return task; // 将读取的Task对象返回
            }
            return null;
        }

        //保存任务信息到xml文件
        public static void SaveFile(string filePath, xml.cfg.task.Task task)
        {
            // Does nothing for a null task or a null, empty or whitespace-only path.
            if (task != null && !string.IsNullOrEmpty(filePath) && filePath.Trim().Length > 0)
            {
                task.SaveAConfig(filePath);
            }
        }

        // 获取指定任务
        public xml.cfg.task.Task GetTask(int id)
        {
            if (m_Tasks.ContainsKey(id))
            {
                return m_Tasks[id];
            }
            return null;
        }

        //Dele任务
        public void RemoveTask(int id)
        {
            // Removing an id that is not present is a no-op.
            if(m_Tasks.ContainsKey(id))
                m_Tasks.Remove(id);
        }

        //判断是否存在Task
        public bool ContainsTask(int id)
        {
            if (m_Tasks.ContainsKey(id))
                return true;
            return false;
        }

        // 增加任务
        public xml.cfg.task.Task AddTask(int id)
        {
            // Builds a task with all sub-objects present. NPC, map and title ids start at -1, and
            // the type, count and nav-mode fields start at 1.
            xml.cfg.task.Task task = new xml.cfg.task.Task();
            task.basic = new xml.cfg.task.TaskBase();
            task.basic.callnpc = new xml.cfg.task.CallNpcInfo();
            task.basic.callnpc.npcid = -1;
            task.basic.callnpc.callnpclocation = new xml.cfg.task.LocationPointData();
            task.basic.callnpc.callnpclocation.worldmapid = -1;
            task.basic.npcshowhide = new xml.cfg.task.ShowHideData();
            task.basic.npcshowhide.worldmapid = -1;
            task.basic.mineshowhide = new xml.cfg.task.ShowHideData();
            task.basic.mineshowhide.worldmapid = -1;
            task.basic.gfxshowhide = new xml.cfg.task.ShowHideData();
            task.basic.gfxshowhide.worldmapid = -1;
            task.basic.hints = new xml.cfg.task.HintInfo();
            task.basic.tasktype = 1;
            task.basic.contenttype = 1;
            task.basic.resetcounttimerid = 1;
            task.basic.counttype = 1;
            task.basic.countlimit = 1;
            task.basic.navmode = 1;
            task.accept = new xml.cfg.task.TaskAccept();
            task.accept.npcid = -1;
            task.failed = new xml.cfg.task.TaskFailed();
            task.complete = new xml.cfg.task.TaskComplete();
            task.complete.npcid = -1;
            task.complete.location = new xml.cfg.task.LocationRangeData();
            task.complete.location.worldmapid = -1;
            task.complete.npclocation = new xml.cfg.task.LocationRangeData();
            task.complete.npclocation.worldmapid = -1;
            task.reward = new xml.cfg.task.TaskReward();
            task.reward.rewarditem = new xml.cfg.task.RewardItem();
            task.reward.transfertolocation = new xml.cfg.task.LocationPointData();
            task.reward.transfertolocation.worldmapid = -1;
            task.reward.titleid = -1;

            // The indexer replaces any existing entry with this id. Only the dictionary key
            // receives id, and the task's own id field is not set here.
            m_Tasks[id] = task;
            return m_Tasks[id];
        }

        // 修改任务
        public void ModifyTask(xml.cfg.task.Task task)
        {
            // Adds or replaces by task.id, and ignores a null task or one whose id is 0.
            if (task != null && task.id != 0)
                m_Tasks[task.id] = task;
        }
    }
}
