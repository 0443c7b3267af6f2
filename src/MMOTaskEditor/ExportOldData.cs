/*
 * Converts every legacy task into the editor's task format and writes each one out as an XML file.
 * It loads the legacy tasks from a folder named in the exe's app settings through the OLD_TASK
 * TaskManager singleton. For each usable task it creates a new task through the unqualified
 * TaskManager and copies basic, accept, failed, complete and reward data field by field. Along the
 * way it turns zero or non-positive ids into the -1 sentinel and maps legacy enums onto entries of
 * the Enums tables. A task is registered with SVN and added to the editor's tree only after its
 * file saves successfully.
 */
using OLD_TASK;
using xml.cfg;
using xml.cfg.task;
using DialogueInfo = xml.cfg.task.DialogueInfo;
using KillMonsterData = xml.cfg.task.KillMonsterData;
using FinishSpecialEventData = xml.cfg.task.FinishSpecialEventData;

namespace MMOTaskEditor
{
    /// <summary>
    /// Holds the single static conversion routine; it keeps no state between calls.
    /// </summary>
    class ExportOldData
    {
        /// <summary>
        /// The editor passed in supplies the workspace folder and the save, SVN and tree operations
        /// used at the end of each task.
        /// </summary>
        public static void ExportData(MMOTaskEditor taskEditor)
        {
            // The appSettings key "oldTaskDataPath" must exist in the exe's config, because its
            // Value is read directly.
            string outPath = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["oldTaskDataPath"].Value;
            OLD_TASK.TaskManager.Instance.Load(outPath);

            // Walks the loaded legacy dictionary; only the values are used, and each new task
            // takes its id from Base.Id rather than from the key.
            foreach (var kv in OLD_TASK.TaskManager.Instance.m_Tasks)
            {
                OLD_TASK.Task oldTask = kv.Value;
                // Null entries and ids below 1 are skipped, so id 0 or a negative id never
                // produces a new task.
                if (oldTask == null || oldTask.Base.Id < 1)
                    continue;

                // A null result from AddTask skips the task completely: nothing is copied, saved
                // or added to the tree for it.
                xml.cfg.task.Task newTask = TaskManager.Instance.AddTask(oldTask.Base.Id);
                if (newTask == null)
                    continue;

                newTask.id = oldTask.Base.Id;
                // filepath is reused when building the save path, so it is copied as is and
                // without an extension.
                newTask.filepath = oldTask.FilePath;

                newTask.basic.name = oldTask.Base.Name;
                newTask.basic.tasktype = oldTask.Base.TaskType;
                newTask.basic.contenttype = oldTask.Base.ContentType;
                newTask.basic.canbecancle = oldTask.Base.CanBeCancle;
                newTask.basic.canbesearch = oldTask.Base.CanBeSearch;
                newTask.basic.hidetask = oldTask.Base.HideTask;
                newTask.basic.autobetrigger = oldTask.Base.AutoBeTrigger;
                newTask.basic.autopathfind = oldTask.Base.AutoPathFind;
                newTask.basic.close = oldTask.Base.Close;
                newTask.basic.finishedtaskcount = oldTask.Base.FinishedTaskCount;
                newTask.basic.counttype = oldTask.Base.CountType;
                newTask.basic.countlimit = oldTask.Base.CountLimit;
                newTask.basic.resetcounttimerid = oldTask.Base.ResetCountTimerID;

                // In these five fields zero is rewritten to -1, and any other value passes through
                // unchanged. For example, countlimit 0 becomes -1, while 5 and -3 stay as they
                // are.
                if (newTask.basic.tasktype == 0)
                    newTask.basic.tasktype = -1;
                if (newTask.basic.contenttype == 0)
                    newTask.basic.contenttype = -1;
                if (newTask.basic.counttype == 0)
                    newTask.basic.counttype = -1;
                if (newTask.basic.countlimit == 0)
                    newTask.basic.countlimit = -1;
                if (newTask.basic.resetcounttimerid == 0)
                    newTask.basic.resetcounttimerid = -1;

                // Hint slots map by position: 0 to unacceptedhint, 1 to acceptedhint, 2 to
                // donehint. Entries past index 2 are ignored, and a null or empty entry leaves the
                // new field at its existing value.
                for (int i = 0; i < oldTask.Base.Hints.Length; ++i)
                {
                    if (i == 0 && !string.IsNullOrEmpty(oldTask.Base.Hints[i]))
                        newTask.basic.hints.unacceptedhint = oldTask.Base.Hints[i];
                    else if (i == 1 && !string.IsNullOrEmpty(oldTask.Base.Hints[i]))
                        newTask.basic.hints.acceptedhint = oldTask.Base.Hints[i];
                    else if (i == 2 && !string.IsNullOrEmpty(oldTask.Base.Hints[i]))
                        newTask.basic.hints.donehint = oldTask.Base.Hints[i];
                }

                // The three dialogue lists (NpcDialogue, Undone and Success) are converted by
                // identical blocks into npcdialogue, undone and success. A null list or a null
                // entry is simply skipped.
                if (oldTask.Base.NpcDialogue != null)
                {
                    for (int i = 0; i < oldTask.Base.NpcDialogue.Length; ++i)
                    {
                        if (oldTask.Base.NpcDialogue[i] != null)
                        {
                            DialogueInfo dialogueInfo = new DialogueInfo();
                            dialogueInfo.npcid = oldTask.Base.NpcDialogue[i].NpcId;
                            // Any npc id below 1 other than -1 becomes -1. For example, 0 and -5
                            // both become -1, while 7 stays 7.
                            if (dialogueInfo.npcid < 1 && dialogueInfo.npcid != -1)
                                dialogueInfo.npcid = -1;
                            dialogueInfo.dialogcontent = oldTask.Base.NpcDialogue[i].DialogContent;
                            // Only the Me speaker maps to the Role entry; every other legacy
                            // speaker becomes Npc.
                            if (oldTask.Base.NpcDialogue[i].Npc == OLD_TASK.DialogueNpcType.Me)
                                dialogueInfo.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Role];
                            else
                                dialogueInfo.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Npc];
                            // Only Left maps to Left; any other position becomes right.
                            if (oldTask.Base.NpcDialogue[i].Pos == OLD_TASK.DialoguePos.Left)
                                dialogueInfo.pos = Enums.EDialoguePosType[(int)EDialoguePosType.Left];
                            else
                                dialogueInfo.pos = Enums.EDialoguePosType[(int)EDialoguePosType.right];
                            // Next, Link, Complete and Pass map to entries 1 to 4 of the action
                            // table. Any other legacy action leaves action as a fresh DialogueInfo
                            // holds it.
                            if (oldTask.Base.NpcDialogue[i].Action == OLD_TASK.DialogueAction.Next)
                                dialogueInfo.action = Enums.EDialogueActionType[1];
                            else if (oldTask.Base.NpcDialogue[i].Action == OLD_TASK.DialogueAction.Link)
                                dialogueInfo.action = Enums.EDialogueActionType[2];
                            else if (oldTask.Base.NpcDialogue[i].Action == OLD_TASK.DialogueAction.Complete)
                                dialogueInfo.action = Enums.EDialogueActionType[3];
                            else if (oldTask.Base.NpcDialogue[i].Action == OLD_TASK.DialogueAction.Pass)
                                dialogueInfo.action = Enums.EDialogueActionType[4];
                            newTask.basic.npcdialogue.Add(dialogueInfo);
                        }
                    }
                }

                // Same conversion as the NPC dialogue block, feeding the undone list.
                if (oldTask.Base.Undone != null)
                {
                    for (int i = 0; i < oldTask.Base.Undone.Length; ++i)
                    {
                        if (oldTask.Base.Undone[i] != null)
                        {
                            DialogueInfo dialogueInfo = new DialogueInfo();
                            dialogueInfo.npcid = oldTask.Base.Undone[i].NpcId;
                            // Same id rule as above: 0 or any negative other than -1 becomes -1.
                            if (dialogueInfo.npcid < 1 && dialogueInfo.npcid != -1)
                                dialogueInfo.npcid = -1;
                            dialogueInfo.dialogcontent = oldTask.Base.Undone[i].DialogContent;
                            if (oldTask.Base.Undone[i].Npc == OLD_TASK.DialogueNpcType.Me)
                                dialogueInfo.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Role];
                            else
                                dialogueInfo.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Npc];
                            if (oldTask.Base.Undone[i].Pos == OLD_TASK.DialoguePos.Left)
                                dialogueInfo.pos = Enums.EDialoguePosType[(int)EDialoguePosType.Left];
                            else
                                dialogueInfo.pos = Enums.EDialoguePosType[(int)EDialoguePosType.right];
                            if (oldTask.Base.Undone[i].Action == OLD_TASK.DialogueAction.Next)
                                dialogueInfo.action = Enums.EDialogueActionType[1];
                            else if (oldTask.Base.Undone[i].Action == OLD_TASK.DialogueAction.Link)
                                dialogueInfo.action = Enums.EDialogueActionType[2];
                            else if (oldTask.Base.Undone[i].Action == OLD_TASK.DialogueAction.Complete)
                                dialogueInfo.action = Enums.EDialogueActionType[3];
                            else if (oldTask.Base.Undone[i].Action == OLD_TASK.DialogueAction.Pass)
                                dialogueInfo.action = Enums.EDialogueActionType[4];
                            newTask.basic.undone.Add(dialogueInfo);
                        }
                    }
                }

                // Same conversion again, feeding the success list.
                if (oldTask.Base.Success != null)
                {
                    for (int i = 0; i < oldTask.Base.Success.Length; ++i)
                    {
                        if (oldTask.Base.Success[i] != null)
                        {
                            DialogueInfo dialogueInfo = new DialogueInfo();
                            dialogueInfo.npcid = oldTask.Base.Success[i].NpcId;
                            // Same id rule: ids below 1 other than -1 become -1.
                            if (dialogueInfo.npcid < 1 && dialogueInfo.npcid != -1)
                                dialogueInfo.npcid = -1;
                            dialogueInfo.dialogcontent = oldTask.Base.Success[i].DialogContent;
                            if (oldTask.Base.Success[i].Npc == OLD_TASK.DialogueNpcType.Me)
                                dialogueInfo.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Role];
                            else
                                dialogueInfo.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Npc];
                            if (oldTask.Base.Success[i].Pos == OLD_TASK.DialoguePos.Left)
                                dialogueInfo.pos = Enums.EDialoguePosType[(int)EDialoguePosType.Left];
                            else
                                dialogueInfo.pos = Enums.EDialoguePosType[(int)EDialoguePosType.right];
                            if (oldTask.Base.Success[i].Action == OLD_TASK.DialogueAction.Next)
                                dialogueInfo.action = Enums.EDialogueActionType[1];
                            else if (oldTask.Base.Success[i].Action == OLD_TASK.DialogueAction.Link)
                                dialogueInfo.action = Enums.EDialogueActionType[2];
                            else if (oldTask.Base.Success[i].Action == OLD_TASK.DialogueAction.Complete)
                                dialogueInfo.action = Enums.EDialogueActionType[3];
                            else if (oldTask.Base.Success[i].Action == OLD_TASK.DialogueAction.Pass)
                                dialogueInfo.action = Enums.EDialogueActionType[4];
                            newTask.basic.success.Add(dialogueInfo);
                        }
                    }
                }

                newTask.accept.mode = oldTask.Accept.Mode;
                newTask.accept.npcid = oldTask.Accept.NpcId;
                // Same sentinel rule for the accepting NPC: 0 or -4 becomes -1, while -1 and
                // positive ids are kept.
                if (newTask.accept.npcid < 1 && newTask.accept.npcid != -1)
                    newTask.accept.npcid = -1;
                newTask.accept.finishanyonepretask = oldTask.Accept.FinishAnyOnePreTask;
                newTask.accept.week = oldTask.Accept.Week;
                newTask.accept.rolelevelmin = oldTask.Accept.RoleLevelMin;
                newTask.accept.rolelevelmax = oldTask.Accept.RoleLevelMax;
                newTask.accept.factionlevelmin = oldTask.Accept.FactionLevelMin;
                newTask.accept.factionlevelmax = oldTask.Accept.FactionLevelMax;
                newTask.accept.prestigetype = oldTask.Accept.PrestigeType;
                newTask.accept.prestige = oldTask.Accept.Prestige;
                // Zero entries are dropped and the rest are cast to int. For example, legacy [12,
                // 0, 30] becomes [12, 30].
                for (int i = 0; i < oldTask.Accept.PreTaskId.Count; ++i)
                {
                    if (oldTask.Accept.PreTaskId[i] != 0)
                        newTask.accept.pretaskid.Add((int)oldTask.Accept.PreTaskId[i]);
                }

                // Both failure flags copy straight across with no normalization.
                newTask.failed.roledead = oldTask.Failed.RoleDead;
                newTask.failed.playeroffline = oldTask.Failed.PlayerOffline;

                newTask.complete.mode = oldTask.Complete.Mode;
                newTask.complete.npcid = oldTask.Complete.NpcId;
                // The completing NPC id follows the same below-1-becomes-minus-1 rule.
                if (newTask.complete.npcid < 1 && newTask.complete.npcid != -1)
                    newTask.complete.npcid = -1;
                newTask.complete.rolelevel = oldTask.Complete.RoleLevel;
                newTask.complete.rolemoney = oldTask.Complete.RoleMoney;
                newTask.complete.prestigetype = oldTask.Complete.PrestigeType;
                newTask.complete.prestige = oldTask.Complete.Prestige;
                newTask.complete.needkillmonster = oldTask.Complete.NeedKillMonster;
                newTask.complete.randomkillmonster = oldTask.Complete.RandomKillMonster;
                newTask.complete.finishall = oldTask.Complete.FinishAll;
                // The bounding box is copied as is. Only the scene id, stored as worldmapid, is
                // normalized, with the same below-1 rule.
                newTask.complete.location.minx = oldTask.Complete.Location.MinX;
                newTask.complete.location.miny = oldTask.Complete.Location.MinY;
                newTask.complete.location.minz = oldTask.Complete.Location.MinZ;
                newTask.complete.location.maxx = oldTask.Complete.Location.MaxX;
                newTask.complete.location.maxy = oldTask.Complete.Location.MaxY;
                newTask.complete.location.maxz = oldTask.Complete.Location.MaxZ;
                newTask.complete.location.worldmapid = oldTask.Complete.Location.SceneId;
                if (newTask.complete.location.worldmapid < 1 && newTask.complete.location.worldmapid != -1)
                    newTask.complete.location.worldmapid = -1;
                // The NPC location box is handled exactly like the location box above.
                newTask.complete.npclocation.minx = oldTask.Complete.NpcLocation.MinX;
                newTask.complete.npclocation.miny = oldTask.Complete.NpcLocation.MinY;
                newTask.complete.npclocation.minz = oldTask.Complete.NpcLocation.MinZ;
                newTask.complete.npclocation.maxx = oldTask.Complete.NpcLocation.MaxX;
                newTask.complete.npclocation.maxy = oldTask.Complete.NpcLocation.MaxY;
                newTask.complete.npclocation.maxz = oldTask.Complete.NpcLocation.MaxZ;
                newTask.complete.npclocation.worldmapid = oldTask.Complete.NpcLocation.SceneId;
                if (newTask.complete.npclocation.worldmapid < 1 && newTask.complete.npclocation.worldmapid != -1)
                    newTask.complete.npclocation.worldmapid = -1;
                // Entries that are null or have MonsterId 0 or less are skipped. Counts,
                // probability and level limit are copied unchecked.
                if (oldTask.Complete.KillMonster != null)
                {
                    for (int i = 0; i < oldTask.Complete.KillMonster.Length; ++i)
                    {
                        if (oldTask.Complete.KillMonster[i] != null && oldTask.Complete.KillMonster[i].MonsterId > 0)
                        {
                            KillMonsterData data = new KillMonsterData();
                            data.monsterid = oldTask.Complete.KillMonster[i].MonsterId;
                            data.monstercount = oldTask.Complete.KillMonster[i].MonsterCount;
                            data.dropitemid = oldTask.Complete.KillMonster[i].DropItemId;
                            // A drop item id below 1 other than -1 becomes -1, so 0 turns into -1.
                            if (data.dropitemid < 1 && data.dropitemid != -1)
                                data.dropitemid = -1;
                            data.dropitemcount = oldTask.Complete.KillMonster[i].DropItemCount;
                            data.probability = oldTask.Complete.KillMonster[i].Probability;
                            data.rolelevellimit = oldTask.Complete.KillMonster[i].RoleLevelLimit;
                            data.droponeinteam = oldTask.Complete.KillMonster[i].DropOneInTeam;
                            newTask.complete.killmonster.Add(data);
                        }
                    }
                }
                // Events that are null or have Id 0 or less are skipped.
                if (oldTask.Complete.FinishSpecialEvent != null)
                {
                    for (int i = 0; i < oldTask.Complete.FinishSpecialEvent.Length; ++i)
                    {
                        if (oldTask.Complete.FinishSpecialEvent[i] != null && oldTask.Complete.FinishSpecialEvent[i].Id > 0)
                        {
                            FinishSpecialEventData data = new FinishSpecialEventData();
                            data.id = oldTask.Complete.FinishSpecialEvent[i].Id;
                            data.targetid = oldTask.Complete.FinishSpecialEvent[i].TargetId;
                            data.count = oldTask.Complete.FinishSpecialEvent[i].Count;
                            data.description = oldTask.Complete.FinishSpecialEvent[i].Description;
                            // MiningType, UsingSkillType and PlayingCGType map to entries 1 to 3
                            // of the event-type table. Any other type leaves eventtype at the new
                            // object's default.
                            if (oldTask.Complete.FinishSpecialEvent[i].EventType == OLD_TASK.FinishSpecialEventType.MiningType)
                                data.eventtype = Enums.EFinishSpecialEventType[1];
                            else if (oldTask.Complete.FinishSpecialEvent[i].EventType == OLD_TASK.FinishSpecialEventType.UsingSkillType)
                                data.eventtype = Enums.EFinishSpecialEventType[2];
                            else if (oldTask.Complete.FinishSpecialEvent[i].EventType == OLD_TASK.FinishSpecialEventType.PlayingCGType)
                                data.eventtype = Enums.EFinishSpecialEventType[3];
                            newTask.complete.finishspecialevent.Add(data);
                        }
                    }
                }
                // Item ids and counts live in two parallel legacy arrays, paired by index. Only
                // positive ids are kept, and each takes the count at the same index.
                if (oldTask.Complete.CollectItemId != null)
                {
                    for (int i = 0; i < oldTask.Complete.CollectItemId.Length; ++i)
                    {
                        if (oldTask.Complete.CollectItemId[i] > 0 && oldTask.Complete.CollectItemId[i] > 0)
                        {
                            ItemInfo data = new ItemInfo();
                            data.itemid = oldTask.Complete.CollectItemId[i];
                            data.itemcount = oldTask.Complete.CollectItemCount[i];
                            newTask.complete.collectitem.Add(data);
                        }
                    }
                }

                // Reward scalars are copied as is. Of the ids here, only titleid and the transfer
                // scene id get the -1 normalization; taskid is copied untouched.
                newTask.reward.money = oldTask.Reward.Money;
                newTask.reward.exp = oldTask.Reward.Exp;
                newTask.reward.deletetitle = oldTask.Reward.DeleteTitle;
                newTask.reward.taskid = oldTask.Reward.TaskId;
                newTask.reward.titleid = oldTask.Reward.TitleId;
                // Title id 0 or any negative other than -1 becomes -1.
                if (newTask.reward.titleid < 1 && newTask.reward.titleid != -1)
                    newTask.reward.titleid = -1;
                newTask.reward.refreshtasklibrary = oldTask.Reward.RefreshTaskLibrary;
                newTask.reward.prestigetype = oldTask.Reward.PrestigeType;
                newTask.reward.prestige = oldTask.Reward.Prestige;
                newTask.reward.broadcasttype = oldTask.Reward.BroadcastType;
                newTask.reward.broadcastcontent = oldTask.Reward.BroadcastContent;
                newTask.reward.factionexp = oldTask.Reward.FactionExp;
                newTask.reward.transfertolocation.x = oldTask.Reward.transferToLocation.X;
                newTask.reward.transfertolocation.y = oldTask.Reward.transferToLocation.Y;
                newTask.reward.transfertolocation.z = oldTask.Reward.transferToLocation.Z;
                newTask.reward.transfertolocation.worldmapid = oldTask.Reward.transferToLocation.SceneId;
                // Same below-1 rule for the transfer destination's scene.
                if (newTask.reward.transfertolocation.worldmapid < 1 && newTask.reward.transfertolocation.worldmapid != -1)
                    newTask.reward.transfertolocation.worldmapid = -1;
                newTask.reward.rewarditem.totalprob = oldTask.Reward.RewardItem.TotalProb;
                newTask.reward.rewarditem.randomselectoneitem = oldTask.Reward.RewardItem.RandomSelectOneItem;
                // Zero item ids are dropped and the rest cast to int, just like the pre-task ids.
                for (int i = 0; i < oldTask.Reward.RewardItem.ItemId.Count; ++i)
                {
                    if (oldTask.Reward.RewardItem.ItemId[i] != 0)
                        newTask.reward.rewarditem.itemid.Add((int)oldTask.Reward.RewardItem.ItemId[i]);
                }
                // Zero counts are dropped in a separate pass over the count list.
                for (int i = 0; i < oldTask.Reward.RewardItem.ItemCount.Count; ++i)
                {
                    if (oldTask.Reward.RewardItem.ItemCount[i] != 0)
                        newTask.reward.rewarditem.itemcount.Add((int)oldTask.Reward.RewardItem.ItemCount[i]);
                }
                // Only positive probabilities are kept.
                for (int i = 0; i < oldTask.Reward.RewardItem.ItemProb.Count; ++i)
                {
                    // The id and count loops drop only zeros, so they keep negatives; this loop
                    // also drops negative and zero probabilities.
                    if (oldTask.Reward.RewardItem.ItemProb[i] > 0)
                        newTask.reward.rewarditem.itemprob.Add(oldTask.Reward.RewardItem.ItemProb[i]);
                }

                // The path is built from the editor's workspace folder and the task's relative
                // filepath. For example, a workspace of D:\ws and a filepath of main\1001 give
                // D:\ws\main\1001.xml.
                string path = taskEditor.workspacePath + "\\" + newTask.filepath + ".xml";
                // Registering with SVN and adding to the tree happen only after a successful save.
                // A failed save skips both, and the loop moves on to the next legacy task.
                if (taskEditor.SaveSingleTaskToFile(newTask, path))
                {
                    taskEditor.AddTaskToSVN(newTask);
                    taskEditor.DataAddTree(newTask.id);
                }
            }

        }
    }
}
