/*
 * Defines the task completion conditions and the task reward, along with the records they contain,
 * and writes each as newline-terminated text lines for the per-task record built by
 * TaskManager.ExportTaskData. TaskComplete.Export writes its own fields, then calls Export on its
 * kill-monster entries, its two location ranges and its special-event slots. TaskReward.Export
 * does the same with its RewardItem and transfer location. Fixed-size arrays are compacted to
 * their used slots behind a count, except the special-event section, which always writes the
 * configured maximum. Floats use the default ToString, so they follow the current culture's number
 * format.
 */
using System.Collections.Generic;
using System.IO;

namespace OLD_TASK {
    /// <summary>
    /// 击杀怪物数据
    /// </summary>
    public class KillMonsterData {
	    /// <summary>
	    /// 怪物编号
	    /// </summary>
	    public int MonsterId { get; set; }
	    /// <summary>
	    /// 怪物数量
	    /// </summary>
	    public int MonsterCount { get; set; }
	    /// <summary>
	    /// 掉落物品编号
	    /// </summary>
	    public int DropItemId { get; set; }
	    /// <summary>
	    /// 掉落物品数量
	    /// </summary>
	    public int DropItemCount { get; set; }
	    /// <summary>
	    /// 掉落概率
	    /// </summary>
	    public float Probability { get; set; }
	    /// <summary>
	    /// 角色等级限制
	    /// </summary>
	    public bool RoleLevelLimit { get; set; }
	    /// <summary>
	    /// 只要组队一人杀死怪物就可掉落
	    /// </summary>
	    public bool DropOneInTeam { get; set; }

	    /// <summary>
	    /// Writes seven lines per monster entry; TaskComplete.Export writes one such block for each
	    /// non-null slot.
	    /// </summary>
	    public void Export( StreamWriter sw ) {
		    sw.Write( MonsterId.ToString() + "\n" );
		    sw.Write( MonsterCount.ToString() + "\n" );
		    sw.Write( DropItemId.ToString() + "\n" );
		    sw.Write( DropItemCount.ToString() + "\n" );
		    sw.Write( Probability.ToString() + "\n" ); 
		    sw.Write( RoleLevelLimit.ToString().ToLower() + "\n" );
		    sw.Write( DropOneInTeam.ToString().ToLower() + "\n" );
	    }
    }

    /// <summary>
    /// 位置范围数据
    /// </summary>
    public class LocationRangeData {
	    /// <summary>
	    /// 最小X坐标
	    /// </summary>
	    public float MinX { get; set; }
	    /// <summary>
	    /// 最小Y坐标
	    /// </summary>
	    public float MinY { get; set; }
	    /// <summary>
	    /// 最小Z坐标
	    /// </summary>
	    public float MinZ { get; set; }
	    /// <summary>
	    /// 最大X坐标
	    /// </summary>
	    public float MaxX { get; set; }
	    /// <summary>
	    /// 最大Y坐标
	    /// </summary>
	    public float MaxY { get; set; }
	    /// <summary>
	    /// 最大Z坐标
	    /// </summary>
	    public float MaxZ { get; set; }
	    /// <summary>
	    /// 场景编号
	    /// </summary>
	    public int SceneId { get; set; }

	    public LocationRangeData() {
	    }

	    /// <summary>
	    /// Writes seven lines: the three minimum coordinates, the three maximum coordinates, then
	    /// the scene id.
	    /// </summary>
	    public void Export( StreamWriter sw ) {
		    sw.Write( MinX.ToString() + "\n" );
		    sw.Write( MinY.ToString() + "\n" );
		    sw.Write( MinZ.ToString() + "\n" );
		    sw.Write( MaxX.ToString() + "\n" );
		    sw.Write( MaxY.ToString() + "\n" );
		    sw.Write( MaxZ.ToString() + "\n" );
		    sw.Write( SceneId.ToString() + "\n" );
	    }
    }

    /// <summary>
    /// 完成特定事件数据
    /// </summary>
    public class FinishSpecialEventData {
	    /// <summary>
	    /// 事件类型
	    /// </summary>
	    public FinishSpecialEventType EventType { get; set; }
	    /// <summary>
	    /// 事件编号
	    /// </summary>
	    public int Id { get; set; }
	    /// <summary>
	    /// 目标编号
	    /// </summary>
	    public int TargetId { get; set; }
	    /// <summary>
	    /// 数量
	    /// </summary>
	    public int Count { get; set; }
	    /// <summary>
	    /// 描述
	    /// </summary>
	    public string Description { get; set; }

	    public FinishSpecialEventData() {
		    // These defaults are also what TaskComplete.Export writes for any empty special-event
		    // slot.
		    EventType = FinishSpecialEventType.MiningType;
		    Description = null;
	    }

	    public void Export( StreamWriter sw ) {
		    sw.Write( ( (int)EventType ).ToString() + "\n" );
		    sw.Write( Id.ToString() + "\n" );
		    sw.Write( TargetId.ToString() + "\n" );
		    sw.Write( Count.ToString() + "\n" );
		    // Carriage returns and line feeds are removed from the stored Description itself,
		    // because one embedded newline would split the value across two lines and shift every
		    // later field. Example: Go, CR, LF, on becomes Goon.
		    if( Description != null )
			    Description = Description.Replace( "\r", "" ).Replace( "\n", "" );
		    // An empty or null description is written as a single space, so this record always has
		    // exactly five lines.
		    if( string.IsNullOrEmpty( Description ) )
			    sw.Write( " \n" );
		    else
			    sw.Write( Description + "\n" );
	    }
    }

    /// <summary>
    /// 任务完成条件
    /// </summary>
    public class TaskComplete {
	    /// <summary>
	    /// 接取方式
	    /// </summary>
	    public int Mode { get; set; }
	    /// <summary>
	    /// NPC编号
	    /// </summary>
	    public int NpcId { get; set; }
	    /// <summary>
	    /// 等级限制
	    /// </summary>
	    public int RoleLevel { get; set; }
	    /// <summary>
	    /// 银两限制
	    /// </summary>
	    public int RoleMoney { get; set; }
	    /// <summary>
	    /// 限制声望额度类型
	    /// </summary>
	    public byte PrestigeType { get; set; }
	    /// <summary>
	    /// 限制文官声望额度
	    /// </summary>
	    public int Prestige { get; set; }
	    /// <summary>
	    /// 收集物品编号
	    /// </summary>
	    public int[] CollectItemId { get; set; }
	    /// <summary>
	    /// 收集物品数量
	    /// </summary>
	    public int[] CollectItemCount { get; set; }
	    /// <summary>
	    /// 是否需要杀怪
	    /// </summary>
	    public bool NeedKillMonster { get; set; }
	    /// <summary>
	    /// 击杀怪物配置
	    /// </summary>
	    public KillMonsterData[] KillMonster { get; set; }
	    /// <summary>
	    /// 击杀怪物完成任务标识
	    /// </summary>
	    public bool RandomKillMonster { get; set; }
	    /// <summary>
	    /// 到达地点
	    /// </summary>
	    public LocationRangeData Location { get; set; }
        /// <summary>
        /// 完成任务时所需NPC位置范围
        /// </summary>
        public LocationRangeData NpcLocation { get; set; }
	    /// <summary>
	    /// 完成特定事件
	    /// </summary>
	    public FinishSpecialEventData[] FinishSpecialEvent { get; set; }
	    /// <summary>
	    /// 所有完成条件都达成
	    /// </summary>
	    public bool FinishAll { get; set; }

	    public TaskComplete() {
		    // The collect arrays get ConstDefine.MaxCompleteNeedCollectNum slots and
		    // FinishSpecialEvent gets ConstDefine.MaxCompleteFinishSpecialEventDataNum; Export
		    // indexes up to these constants, so replacement arrays must be at least that long.
		    CollectItemId = new int[(int)ConstDefine.MaxCompleteNeedCollectNum];
		    CollectItemCount = new int[(int)ConstDefine.MaxCompleteNeedCollectNum];
		    // Three kill-monster slots, all null until filled; Export reads exactly indexes 0 to
		    // 2.
		    KillMonster = new KillMonsterData[3];
		    // Killing monsters is required by default. Both location ranges start as non-null
		    // objects, which Export relies on because it calls them without null checks.
		    NeedKillMonster = true;
		    Location = new LocationRangeData();
            NpcLocation = new LocationRangeData();
		    FinishSpecialEvent = new FinishSpecialEventData[(int)ConstDefine.MaxCompleteFinishSpecialEventDataNum];
	    }

	    public void Export( StreamWriter sw ) {
		    sw.Write( Mode.ToString() + "\n" );
		    sw.Write( NpcId.ToString() + "\n" );
		    sw.Write( RoleLevel.ToString() + "\n" );
		    sw.Write( RoleMoney.ToString() + "\n" );
            sw.Write(PrestigeType.ToString() + "\n");
            sw.Write(Prestige.ToString() + "\n");

		    // Uses the same compaction as the accept rewards: only slots with a positive id and a
		    // positive count, with the count written before both lists. Example: ids {8, 4} with
		    // counts {0, 6} write 1, 4, 1, 6.
		    int count = 0;
		    for( int i = 0; i < (int)ConstDefine.MaxCompleteNeedCollectNum; i++ ) {
			    if( CollectItemId[i] > 0 && CollectItemCount[i] > 0 )
				    count++;
		    }
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxCompleteNeedCollectNum; i++ ) {
			    if( CollectItemId[i] > 0 && CollectItemCount[i] > 0 )
				    sw.Write( CollectItemId[i].ToString() + "\n" );
		    }
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxCompleteNeedCollectNum; i++ ) {
			    if( CollectItemId[i] > 0 && CollectItemCount[i] > 0 )
				    sw.Write( CollectItemCount[i].ToString() + "\n" );
		    }

		    sw.Write( NeedKillMonster.ToString().ToLower() + "\n" );
		    count = 0;
		    // Counts the non-null kill slots, then exports each one. Example: slots {a, null, b}
		    // write 2, then a's seven lines, then b's seven lines.
		    for( int i = 0; i < 3; i++ ) {
			    if( KillMonster[i] != null )
				    count++;
		    }
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < 3; i++ ) {
			    if( KillMonster[i] != null )
				    KillMonster[i].Export( sw );
		    }

		    sw.Write( RandomKillMonster.ToString().ToLower() + "\n" );
		    Location.Export( sw );
            NpcLocation.Export(sw);
            // Unlike the other lists, the full slot count is always written and every slot is
            // exported. A null slot is written as a fresh default FinishSpecialEventData, which is
            // not stored back into the array.
            sw.Write(((int)ConstDefine.MaxCompleteFinishSpecialEventDataNum).ToString() + "\n");
		    for( int i = 0; i < (int)ConstDefine.MaxCompleteFinishSpecialEventDataNum; i++ ) {
			    FinishSpecialEventData data = FinishSpecialEvent[i];
			    if( data == null )
				    data = new FinishSpecialEventData();
			    data.Export( sw );
		    }
		    sw.Write( FinishAll.ToString().ToLower() + "\n" );
	    }
    }

    #region 任务奖励

    /// <summary>
    /// 物品
    /// </summary>
    public class RewardItem {
	    /// <summary>
	    /// 物品编号
	    /// </summary>
	    public List<uint> ItemId { get; set; }

	    /// <summary>
	    /// 物品数量
	    /// </summary>
	    public List<uint> ItemCount { get; set; }

	    /// <summary>
	    /// 物品概率
	    /// </summary>
	    public List<float> ItemProb { get; set; }

	    /// <summary>
	    /// 总概率(不同编辑器编辑的任务数据，有可能会有概率没有加起来等于100%而且运行出错)
	    /// </summary>
	    public float TotalProb { get; set; }

	    /// <summary>
	    /// 随机选择一个物品
	    /// </summary>
	    public bool RandomSelectOneItem;

	    /// <summary>
	    /// All three lists start empty, so a new RewardItem exports as three 0 counts followed by
	    /// TotalProb and the flag.
	    /// </summary>
	    public RewardItem() {
		    ItemId = new List<uint>();
		    ItemCount = new List<uint>();
		    ItemProb = new List<float>();
	    }

	    /// <summary>
	    /// The id, count and probability lists are written independently, each with its own length.
	    /// Nothing here checks that they are the same length or that the probabilities add up to
	    /// TotalProb.
	    /// </summary>
	    public void Export( StreamWriter sw ) {
		    if( ItemId == null )
			    sw.Write( "0\n" );
		    else {
			    sw.Write( ItemId.Count.ToString() + "\n" );
			    for( int i = 0; i < ItemId.Count; i++ ) {
				    sw.Write( ItemId[i].ToString() + "\n" );
			    }
		    }

		    if( ItemCount == null )
			    sw.Write( "0\n" );
		    else {
			    sw.Write( ItemCount.Count.ToString() + "\n" );
			    for( int i = 0; i < ItemCount.Count; i++ ) {
				    sw.Write( ItemCount[i].ToString() + "\n" );
			    }
		    }

		    if( ItemProb == null )
			    sw.Write( "0\n" );
		    else {
			    sw.Write( ItemProb.Count.ToString() + "\n" );
			    for( int i = 0; i < ItemProb.Count; i++ ) {
				    sw.Write( ItemProb[i].ToString() + "\n" );
			    }
		    }
            sw.Write(TotalProb.ToString() + "\n");
		    sw.Write( RandomSelectOneItem.ToString().ToLower() + "\n" );
	    }
    }

    /// <summary>
    /// 任务奖励
    /// </summary>
    public class TaskReward {
	    /// <summary>
	    /// 获得银两
	    /// </summary>
	    public int Money { get; set; }
	    /// <summary>
	    /// 获得经验
	    /// </summary>
	    public int Exp { get; set; }
	    /// <summary>
	    /// 奖励物品
	    /// </summary>
	    public RewardItem RewardItem { get; set; }
	    /// <summary>
	    /// 奖励称号编号
	    /// </summary>
	    public int TitleId { get; set; }
	    /// <summary>
	    /// 删除称号
	    /// </summary>
	    public bool DeleteTitle;
	    /// <summary>
	    /// 完成后可接下一个任务编号
	    /// </summary>
	    public int TaskId { get; set; }
	    /// <summary>
	    /// 传送至特定地点
	    /// </summary>
	    public LocationPointData transferToLocation;
	    /// <summary>
	    /// 刷新任务
	    /// </summary>
	    public bool RefreshTaskLibrary;
	    /// <summary>
	    /// 声望类型
	    /// </summary>
	    public byte PrestigeType { get; set; }
	    /// <summary>
	    /// 获得声望数值
	    /// </summary>
	    public int Prestige { get; set; }
	    /// <summary>
	    /// 广播消息
	    /// </summary>
	    public int BroadcastType { get; set; }
	    /// <summary>
	    /// 广播内容
	    /// </summary>
	    public string BroadcastContent { get; set; }
	    /// <summary>
	    /// 怪物控制器编号
	    /// </summary>
	    public int[] MonsterControllerId { get; set; }
	    /// <summary>
	    /// 怪物控制器触发任务完成
	    /// </summary>
	    public bool[] MonsterControllerTrigger { get; set; }
	    /// <summary>
	    /// 个人帮派贡献度
	    /// </summary>
	    public int FactionExp { get; set; }
	    /// <summary>
	    /// 技能事件奖励编号
	    /// </summary>
	    public int[] SkillId { get; set; }
	    /// <summary>
	    /// 技能事件奖励等级
	    /// </summary>
	    public int[] SkillLevel { get; set; }

	    public TaskReward() {
		    RewardItem = new RewardItem();
		    // Array lengths come from ConstDefine.MaxMonsterControllerTriggerNum and
		    // ConstDefine.MaxRewardSkillNum, and Export indexes up to those constants. RewardItem
		    // and transferToLocation must stay non-null because Export calls them directly.
		    transferToLocation = new LocationPointData();
		    MonsterControllerId = new int[(int)ConstDefine.MaxMonsterControllerTriggerNum];
		    MonsterControllerTrigger = new bool[(int)ConstDefine.MaxMonsterControllerTriggerNum];
		    SkillId = new int[(int)ConstDefine.MaxRewardSkillNum];
		    SkillLevel = new int[(int)ConstDefine.MaxRewardSkillNum];
	    }

	    public void Export( StreamWriter sw ) {
		    sw.Write( Money.ToString() + "\n" );
		    sw.Write( Exp.ToString() + "\n" );
		    RewardItem.Export( sw );
		    sw.Write( TitleId.ToString() + "\n" );
		    sw.Write( DeleteTitle.ToString().ToLower() + "\n" );
		    sw.Write( TaskId.ToString() + "\n" );
		    // transferToLocation writes its own block between the follow-up task id and the
		    // refresh flag.
		    transferToLocation.Export( sw );
		    sw.Write( RefreshTaskLibrary.ToString().ToLower() + "\n" );
		    sw.Write( PrestigeType.ToString() + "\n" );
		    sw.Write( Prestige.ToString() + "\n" );
		    sw.Write( BroadcastType.ToString() + "\n" );
		    // Broadcast text has CR and LF stripped in place and is written as a single space when
		    // empty, for the same one-value-per-line reason as FinishSpecialEventData.Description.
		    if( BroadcastContent != null )
			    BroadcastContent = BroadcastContent.Replace( "\r", "" ).Replace( "\n", "" );
		    if( string.IsNullOrEmpty( BroadcastContent ) )
			    sw.Write( " \n" );
		    else
			    sw.Write( BroadcastContent + "\n" );
		    // A controller slot counts when its id is positive, and triggers are written for those
		    // same slots, so a trigger on a slot with id 0 is dropped. Example: ids {0, 15, 22}
		    // with triggers {true, false, true} write 2, 15, 22, 2, false, true.
		    int count = 0;
		    for( int i = 0; i < (int)ConstDefine.MaxMonsterControllerTriggerNum; i++ ) {
			    if( MonsterControllerId[i] > 0 )
				    count++;
		    }
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxMonsterControllerTriggerNum; i++ ) {
			    if( MonsterControllerId[i] > 0 )
				    sw.Write( MonsterControllerId[i].ToString() + "\n" );
		    }
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxMonsterControllerTriggerNum; i++ ) {
			    if( MonsterControllerId[i] > 0 )
				    sw.Write( MonsterControllerTrigger[i].ToString().ToLower() + "\n" );
		    }

		    sw.Write( FactionExp.ToString() + "\n" );
		    // Skills follow the same rule, keyed only on SkillId. Example: ids {0, 12} with levels
		    // {4, 2} write 1, 12, 1, 2; level 4 is dropped because its id is 0.
		    count = 0;
		    for( int i = 0; i < (int)ConstDefine.MaxRewardSkillNum; i++ ) {
			    if( SkillId[i] > 0 )
				    count++;
		    }
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxRewardSkillNum; i++ ) {
			    if( SkillId[i] > 0 )
				    sw.Write( SkillId[i].ToString() + "\n" );
		    }
		    sw.Write( count.ToString() + "\n" );
		    for( int i = 0; i < (int)ConstDefine.MaxRewardSkillNum; i++ ) {
			    if( SkillId[i] > 0 )
				    sw.Write( SkillLevel[i].ToString() + "\n" );
		    }
	    }
    }

    #endregion
}
