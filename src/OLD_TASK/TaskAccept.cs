/*
 * Holds the conditions for accepting a task and the conditions that fail it, and writes each as
 * newline-terminated text lines into the per-task record that TaskManager.ExportTaskData builds.
 * Each Export writes its fields in a fixed order with no names or delimiters, so that order is the
 * record layout; reordering or inserting a write shifts every later value. Variable-length lists
 * go out as a count line followed by one line per element, and booleans as lowercase true or
 * false.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace OLD_TASK {
    /// <summary>
    /// 任务接取条件
    /// </summary>
    public class TaskAccept {
	    /// <summary>
	    /// 接取方式
	    /// </summary>
	    public int Mode { get; set; }
	    /// <summary>
	    /// NPC编号
	    /// </summary>
	    public int NpcId { get; set; }
	    /// <summary>
	    /// 前置任务
	    /// </summary>
	    public List<uint> PreTaskId { get; set; }
	    /// <summary>
	    /// 互斥任务
	    /// </summary>
	    public List<uint> MutexTaskId { get; set; }
	    /// <summary>
	    /// 完成所有前置任务标示
	    /// </summary>
	    public bool FinishAnyOnePreTask { get; set; }
	    /// <summary>
	    /// 所需称号
	    /// </summary>
	    public List<uint> TitleId { get; set; }
	    /// <summary>
	    /// 接取时奖励物品编号
	    /// </summary>
	    public int[] AcceptRewardId { get; set; }
	    /// <summary>
	    /// 接取时奖励物品数量
	    /// </summary>
	    public int[] AcceptRewardCount { get; set; }
	    /// <summary>
	    /// 可接日期
	    /// </summary>
	    public byte Week { get; set; }
	    /// <summary>
	    /// 接取等级下限
	    /// </summary>
	    public int RoleLevelMin { get; set; }
	    /// <summary>
	    /// 接取等级上限
	    /// </summary>
	    public int RoleLevelMax { get; set; }
	    /// <summary>
	    /// 门派可接任务等级下限
	    /// </summary>
	    public int FactionLevelMin { get; set; }
	    /// <summary>
	    /// 门派可接任务等级上限
	    /// </summary>
	    public int FactionLevelMax { get; set; }
	    /// <summary>
	    /// 声望类型
	    /// </summary>
	    public byte PrestigeType { get; set; }
	    /// <summary>
	    /// 声望数值
	    /// </summary>
	    public int Prestige { get; set; }
	    /// <summary>
	    /// 可接取职业
	    /// </summary>
	    public List<uint> ProfessionId { get; set; }

	    public TaskAccept() {
		    // Both reward arrays start with ConstDefine.MaxAcceptRewardItemNum slots, and Export
		    // indexes every slot up to that constant, so a replacement array must be non-null and
		    // at least that long.
		    AcceptRewardId = new int[(int)ConstDefine.MaxAcceptRewardItemNum];
		    AcceptRewardCount = new int[(int)ConstDefine.MaxAcceptRewardItemNum];
	    }

	    public void Export( StreamWriter sw ) {
		    sw.Write( Mode.ToString() + "\n" );
		    sw.Write( NpcId.ToString() + "\n" );

		    // A null list is written as a count of 0 with no elements, the same output as an empty
		    // list.
		    if( PreTaskId == null )
			    sw.Write( "0\n" );
		    else {
			    sw.Write( PreTaskId.Count.ToString() + "\n" );
			    for( int i = 0; i < PreTaskId.Count; i++ ) {
				    sw.Write( PreTaskId[i].ToString() + "\n" );
			    }
		    }

		    if( MutexTaskId == null )
			    sw.Write( "0\n" );
		    else {
			    sw.Write( MutexTaskId.Count.ToString() + "\n" );
			    for( int i = 0; i < MutexTaskId.Count; i++ ) {
				    sw.Write( MutexTaskId[i].ToString() + "\n" );
			    }
		    }

		    sw.Write( FinishAnyOnePreTask.ToString().ToLower() + "\n" );
		    if( TitleId == null )
			    sw.Write( "0\n" );
		    else {
			    sw.Write( TitleId.Count.ToString() + "\n" );
			    for( int i = 0; i < TitleId.Count; i++ ) {
				    sw.Write( TitleId[i].ToString() + "\n" );
			    }
		    }

		    // Only slots where both id and count are positive are exported, and the same count is
		    // written before the id list and again before the count list, so the two lists stay
		    // parallel. Example: ids {5, 0, 7} with counts {2, 3, 0} keep only slot 0 and write 1,
		    // 5, 1, 2.
		    int count = 0;
		    for( int i = 0; i < (int)ConstDefine.MaxAcceptRewardItemNum; i++ ) {
			    if( AcceptRewardId[i] > 0 && AcceptRewardCount[i] > 0 )
				    count++;
		    }
		    
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxAcceptRewardItemNum; i++ ) {
			    if( AcceptRewardId[i] > 0 && AcceptRewardCount[i] > 0 )
				    sw.Write( AcceptRewardId[i].ToString() + "\n" );
		    }

		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxAcceptRewardItemNum; i++ ) {
			    if( AcceptRewardId[i] > 0 && AcceptRewardCount[i] > 0 )
				    sw.Write( AcceptRewardCount[i].ToString() + "\n" );
		    }

		    sw.Write( Week.ToString() + "\n" );
		    sw.Write( RoleLevelMin.ToString() + "\n" );
		    sw.Write( RoleLevelMax.ToString() + "\n" );
		    sw.Write( FactionLevelMin.ToString() + "\n" );
		    sw.Write( FactionLevelMax.ToString() + "\n" );
            sw.Write(PrestigeType.ToString() + "\n");
            sw.Write(Prestige.ToString() + "\n");

            if (ProfessionId == null)
			    sw.Write( "0\n" );
		    else {
			    sw.Write( ProfessionId.Count.ToString() + "\n" );
			    for( int i = 0; i < ProfessionId.Count; i++ ) {
				    sw.Write( ProfessionId[i].ToString() + "\n" );
			    }
		    }
	    }
    }

    /// <summary>
    /// 任务失败条件
    /// </summary>
    public class TaskFailed {
	    /// <summary>
	    /// 玩家死亡
	    /// </summary>
	    public bool RoleDead { get; set; }
	    /// <summary>
	    /// 玩家离线
	    /// </summary>
        public bool PlayerOffline { get; set; }

	    public TaskFailed() {
	    }

	    /// <summary>
	    /// Writes exactly two lines, RoleDead then PlayerOffline, and these two lines make up the
	    /// whole failure section of a task record.
	    /// </summary>
	    public void Export( StreamWriter sw ) {
		    sw.Write( RoleDead.ToString().ToLower() + "\n" );
		    sw.Write( PlayerOffline.ToString().ToLower() + "\n" );
	    }
    }
}
