/*
 * Task groups the five parts of one task definition, and TaskManager is a single shared cache of
 * tasks keyed by base id. Load fills the cache from XML files in a folder, and the add, modify and
 * remove methods edit it in memory. SaveToXml writes one object back as XML, and ExportTaskData
 * writes selected cached tasks into one text file by calling each part's Export in order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace OLD_TASK {

	public class Task
	{
		/// <summary>
		/// 对应XML文件路径
		/// </summary>
		public string FilePath { get; set; }

		/// <summary>
		/// 任务基础
		/// </summary>
		public TaskBase Base { get; set; }

		/// <summary>
		/// 任务接受
		/// </summary>
		public TaskAccept Accept { get; set; }

		/// <summary>
		/// 任务失败
		/// </summary>
		public TaskFailed Failed { get; set; }

		/// <summary>
		/// 任务完成
		/// </summary>
		public TaskComplete Complete { get; set; }

		/// <summary>
		/// 任务奖励
		/// </summary>
		public TaskReward Reward { get; set; }


        public Task()
        {
            // Every part is created here, so a newly built Task can be exported without null
            // checks on its parts.
            Base = new TaskBase();
            Accept = new TaskAccept();
            Failed = new TaskFailed();
            Complete = new TaskComplete();
            Reward = new TaskReward();
        }
    }

    /// <summary>
    /// 任务管理
    /// </summary>
    class TaskManager
    {
        # region 单例

        static readonly TaskManager m_Instance = new TaskManager();

        public static TaskManager Instance
        {
            get
            {
                return m_Instance;
            }
        }

        private TaskManager()
        {
        }

        #endregion

	    /// <summary>
	    /// 任务缓存
	    /// </summary>
	    public Dictionary<int, Task> m_Tasks = new Dictionary<int,Task>();

	    /// <summary>
	    /// 加载任务目录
	    /// </summary>
	    public bool Load(string folderPath)
	    {
            // The cache is cleared first, so an exception from Directory.GetFiles, such as for a
            // missing folder, leaves it empty; otherwise the method always returns true.
            m_Tasks.Clear();

		    string[] files = Directory.GetFiles( folderPath, "*", SearchOption.TopDirectoryOnly );
		    foreach( string file in files ) {
			    Task vo = null;
				// Files that fail to deserialize are skipped silently, and a file whose id is
				// already cached is ignored, so the first file listed wins.
				try {
				    vo = LoadFromXml( file, typeof( Task ) ) as Task;
				} catch {
					continue;
				}
			    if( vo != null && !m_Tasks.ContainsKey( vo.Base.Id ) ) {
				    m_Tasks.Add( vo.Base.Id, vo );
			    }
		    }
		    return true;
	    }

	    /// <summary>
	    /// 从xml文件还原对象
	    /// </summary>
	    public static Object LoadFromXml( string filePath, Type type )
	    {
		    Object obj = null;
		    // Returns null when the file does not exist; deserialization errors propagate to the
		    // caller.
		    if( File.Exists( filePath ) )
		    {
			    using (StreamReader reader = new StreamReader(filePath))
			    {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(type);
                    obj = serializer.Deserialize(reader);
			    }
		    }

		    return obj;
	    }

	    /// <summary>
	    /// 保存对象到文件
	    /// </summary>
	    public static void SaveToXml( string filePath, Object sourceObj )
	    {
		    // Does nothing for a null, empty or whitespace-only path or a null object; an existing
		    // file is overwritten.
		    if( !string.IsNullOrEmpty( filePath ) && filePath.Trim().Length > 0 && sourceObj != null )
		    {
			    Type type = sourceObj.GetType();
			    using (StreamWriter writer = new StreamWriter(filePath))
			    {
				    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(type);
				    serializer.Serialize(writer, sourceObj);
			    }
		    }
	    }

	    /// <summary>
	    /// 获取任务数据
	    /// </summary>
	    public Task GetTask( int id )
	    {
		    if( m_Tasks.ContainsKey( id ) ) {
			    return m_Tasks[id];
		    }
		    return null;
	    }

	    /// <summary>
	    /// 删除任务数据
	    /// </summary>
	    public void RemoveTask( int id )
	    {
		    if( m_Tasks.ContainsKey( id ) )
			    m_Tasks.Remove( id );
	    }

	    /// <summary>
	    /// 检测任务是否存在
	    /// </summary>
	    public bool ContainsTask( int id )
	    {
		    if( m_Tasks.ContainsKey( id ) )
			    return true;
		    return false;
	    }

	    /// <summary>
	    /// 增加任务数据
	    /// </summary>
	    public Task AddTask( int id )
	    {
		    // Replaces any task already stored under id with a new empty Task; the id is not
		    // written into the new task's Base.
		    m_Tasks[id] = new Task();
		    return m_Tasks[id];
	    }

	    /// <summary>
	    /// 修改任务数据
	    /// </summary>
	    public void ModifyTask( Task task )
	    {
		    // Stores the task under its own Base.Id, adding or replacing it; null tasks and id 0
		    // are ignored.
		    if( task != null && task.Base.Id != 0 )
				m_Tasks[task.Base.Id] = task;
	    }

	    /// <summary>
	    /// 导出任务数据
	    /// </summary>
	    public bool ExportTaskData( List<int> tasks, string filepath )
	    {
		    if( tasks == null || tasks.Count < 1 )
			    return false;

		    StreamWriter sw = null;
		    try {
			    sw = new StreamWriter( filepath, false );
			    // The header must equal the number of records written, so ids not in the cache are
			    // counted out first. Example: ids {3, 9, 3} with only 3 cached write a header of 2
			    // and then task 3 twice.
			    int count = 0;
			    for( int i = 0; i < tasks.Count; i++ ) {
				    if( GetTask( tasks[i] ) != null )
					    count++;
			    }
			    sw.Write( count.ToString() + "\n" );

			    for( int i = 0; i < tasks.Count; i++ ) {
				    Task task = GetTask( tasks[i] );
				    if( task != null ) {
					    sw.Write( task.Base.Id.ToString() + "\n" );
					    // An empty path becomes a single space, so the record still has its path
					    // line.
					    if( string.IsNullOrEmpty( task.FilePath ) )
						    sw.Write( " \n" );
					    else
						    sw.Write( task.FilePath + "\n" );
					    task.Base.Export( sw );
					    task.Accept.Export( sw );
					    task.Failed.Export( sw );
					    task.Complete.Export( sw );
					    task.Reward.Export( sw );
				    }
			    }
		    } catch {
			    // On any error the writer is closed and false is returned; the file keeps whatever
			    // was written before the failure.
			    if( sw != null )
				    sw.Close();
			    return false;
		    }
		    sw.Close();
		    return true;
	    }
    }




}
