/*
 * Task definition records that write themselves as plain text, one value per line, to a
 * StreamWriter. TaskBase.Export writes the task's own fields and then calls Export on its
 * CallNpcInfo (which nests a LocationPointData), ShowHideItemInfo and DialogueInfo entries, so the
 * line order is fixed by that call order. Repeated sections start with a count line followed by
 * that many entries. Enums are written as their int values and bools as lowercase true/false. Null
 * or empty strings are written as a single space, so every field takes exactly one line.
 */
using System;
using System.IO;

using OLD_TASK;

namespace OLD_TASK
{
    /// <summary>
    /// 任务点
    /// </summary>
    public class LocationPointData
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public int SceneId { get; set; }

        public LocationPointData()
        {
            X = 0f;
            Y = 0f;
            Z = 0f;
            SceneId = 0;
        }

        public void Export(StreamWriter sw)
        {
            sw.Write(X.ToString() + '\n');
            sw.Write(Y.ToString() + '\n');
            sw.Write(Z.ToString() + '\n');
            sw.Write(SceneId.ToString() + '\n');
        }
    }

    /// <summary>
    /// 对话信息
    /// </summary>
    public class DialogueInfo
    {
        public DialogueNpcType Npc { get; set; }
        public int NpcId { get; set; }
        public DialoguePos Pos { get; set; }
        public string DialogContent { get; set; }
        public DialogueAction Action { get; set; }

        /// <summary>
        /// These defaults also apply to null dialogue slots that TaskBase.Export replaces, so such
        /// a slot exports as Me, NpcId 0, Left, a blank line and Next.
        /// </summary>
        public DialogueInfo()
        {
            Npc = DialogueNpcType.Me;
            Pos = DialoguePos.Left;
            DialogContent = null;
            Action = DialogueAction.Next;
        }

        public void Export(StreamWriter sw)
        {
            sw.Write(((int)Npc).ToString() + '\n');
            sw.Write(NpcId.ToString() + '\n');
            sw.Write(((int)Pos).ToString() + '\n');
            // Strips CR and LF from the stored DialogContent itself, so exporting changes the
            // object; a line break left in would split the field over two lines.
            if (DialogContent != null) DialogContent = DialogContent.Replace("\r", "").Replace("\n", "");
            if (string.IsNullOrEmpty(DialogContent)) sw.Write(" \n");
            else sw.Write(DialogContent + '\n');
            sw.Write(((int)Action).ToString() + '\n');
        }
    }

    /// <summary>
    /// 召唤英雄信息
    /// </summary>
    public class CallNpcInfo
    {
        public int NpcId { get; set; }
        public LocationPointData CallNpcLocation { get; set; }
        public int CallNpcLifeTime { get; set; }
        /// <summary>
        /// LifeTime is a public field separate from CallNpcLifeTime; Export writes both,
        /// CallNpcLifeTime first.
        /// </summary>
        public int LifeTime;


        /// <summary>
        /// Only the location is allocated here, because Export calls CallNpcLocation.Export and
        /// needs it set.
        /// </summary>
        public CallNpcInfo()
        {
            CallNpcLocation = new LocationPointData();
        }

        /// <summary>
        /// Writes NpcId, then the four location lines, then the two lifetime lines, seven lines in
        /// all.
        /// </summary>
        public void Export(StreamWriter sw)
        {
            sw.Write(NpcId.ToString() + '\n');
            CallNpcLocation.Export(sw);
            sw.Write(CallNpcLifeTime.ToString() + '\n');
            sw.Write(LifeTime.ToString() + '\n');
        }
    }

    /// <summary>
    /// 显示隐藏信息
    /// </summary>
    public class ShowHideItemInfo
    {
        public ShowHideType Type { get; set; }
        public int Id { get; set; }
        public int SceneId { get; set; }
        public string Alias { get; set; }
        public bool ShowHideAccept { get; set; }
        public bool ShowHideComplete { get; set; }
        public bool ShowHideFinish { get; set; }
        public bool ShowHideFail { get; set; }

        public ShowHideItemInfo()
        {
            Type = ShowHideType.eShowHideTypeNPC;
            Alias = null;
        }

        public void Export(StreamWriter sw)
        {
            sw.Write(((int)Type).ToString() + '\n');
            sw.Write(Id.ToString() + '\n');
            sw.Write(SceneId.ToString() + '\n');
            // As in DialogueInfo, Alias is cleaned of line breaks in place and written as a blank
            // line when missing; the four flags follow in accept, complete, finish, fail order.
            if (Alias != null) Alias = Alias.Replace("\r", "").Replace("\n", "");
            if (string.IsNullOrEmpty(Alias)) sw.Write(" \n");
            else sw.Write(Alias + '\n');
            sw.Write(ShowHideAccept.ToString().ToLower() + '\n');
            sw.Write(ShowHideComplete.ToString().ToLower() + '\n');
            sw.Write(ShowHideFinish.ToString().ToLower() + '\n');
            sw.Write(ShowHideFail.ToString().ToLower() + '\n');
        }
    }

    /// <summary>
    /// 任务基本信息
    /// </summary>
    public class TaskBase
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public int TaskType { get; set; }
        public int ContentType { get; set; }
        public bool CanBeCancle { get; set; }
        public bool CanBeSearch { get; set; }
        public bool HideTask { get; set; }
        public bool AutoBeTrigger { get; set; }
        public bool Close { get; set; }
        public bool AutoPathFind { get; set; }
        public bool FinishedTaskCount { get; set; }
        public int CountType { get; set; }
        public int CountLimit { get; set; }
        public int ResetCountTimerID { get; set; }

        public int[] GivenItemId { get; set; }
        public int[] GivenItemCount { get; set; }
        public CallNpcInfo CallNpc { get; set; }

        public int[] MonsterControllerId { get; set; }
        public bool[] MonsterControllerTrigger { get; set; }
        public ShowHideItemInfo[] ShowHideInfo { get; set; }

        public DialogueInfo[] NpcDialogue { get; set; }
        public DialogueInfo[] Undone { get; set; }
        public DialogueInfo[] Success { get; set; }

        public string[] Hints { get; set; }

        /// <summary>
        /// Sizes the fixed arrays from ConstDefine limits. Export loops up to those same limits
        /// rather than to Length, so an array assigned later must be at least that long.
        /// ShowHideInfo slots start null, and the dialogue arrays stay null until set.
        /// </summary>
        public TaskBase()
        {
            Hints = new string[(int)ConstDefine.MaxHintNum];
            GivenItemId = new int[(int)ConstDefine.MaxBaseGiveItemNum];
            GivenItemCount = new int[(int)ConstDefine.MaxBaseGiveItemNum];
            CallNpc = new CallNpcInfo();
            MonsterControllerId = new int[(int)ConstDefine.MaxMonsterControllerTriggerNum];
            MonsterControllerTrigger = new bool[(int)ConstDefine.MaxMonsterControllerTriggerNum];
            ShowHideInfo = new ShowHideItemInfo[(int)ConstDefine.MaxShowHideItemNum];
            // CountLimit starts at 1, while the other counters and flags keep their zero or false
            // defaults.
            CountLimit = 1;
        }

        public void Export(StreamWriter sw)
        {
            // The header is fourteen lines, from Name through ResetCountTimerID, and Name is
            // cleaned in place like the other strings.
            if (Name != null) Name = Name.Replace("\r", "").Replace("\n", "");
            if (string.IsNullOrEmpty(Name)) sw.Write(" \n");
            else sw.Write(Name + '\n');
            sw.Write(Id.ToString() + '\n');
            sw.Write(TaskType.ToString() + '\n');
            sw.Write(ContentType.ToString() + '\n');
            sw.Write(CanBeCancle.ToString().ToLower() + '\n');
            sw.Write(CanBeSearch.ToString().ToLower() + '\n');
            sw.Write(HideTask.ToString().ToLower() + '\n');
            sw.Write(AutoBeTrigger.ToString().ToLower() + '\n');
            sw.Write(Close.ToString().ToLower() + '\n');
            sw.Write(AutoPathFind.ToString().ToLower() + '\n');
            sw.Write(FinishedTaskCount.ToString().ToLower() + '\n');
            sw.Write(CountType.ToString() + '\n');
            sw.Write(CountLimit.ToString() + '\n');
            sw.Write(ResetCountTimerID.ToString() + '\n');

            // A given-item slot is exported only when both its id and its count are positive.
            // Example: ids [5,0,7] with counts [2,3,0] keep only slot 0 and write 1, 5, 1, 2 on
            // four lines.
            int num = 0;
            for (int i = 0; i < (int)ConstDefine.MaxBaseGiveItemNum;i++)
            {
                if (GivenItemId[i] > 0 && GivenItemCount[i] > 0)
                    num++;
            }
            sw.Write(num.ToString() + '\n');
            for (int i = 0; i < (int)ConstDefine.MaxBaseGiveItemNum; i++)
            {
                if (GivenItemId[i] > 0 && GivenItemCount[i] > 0)
                    sw.Write(GivenItemId[i].ToString() + '\n');
            }
            // The filter here must match the one above, or the ids and counts stop lining up.
            sw.Write(num.ToString() + '\n');
            for (int i = 0; i < (int)ConstDefine.MaxBaseGiveItemNum; i++)
            {
                if (GivenItemId[i] > 0 && GivenItemCount[i] > 0)
                    sw.Write(GivenItemCount[i].ToString() + '\n');
            }
            // The call NPC block is written every time, even when its NpcId is 0.
            CallNpc.Export(sw);

            // Monster controller slots count only when the id is positive, and the trigger flags
            // pass the same id test. Example: ids [3,0] with flags [true,true] write 1, 3, 1,
            // true.
            num = 0;
            for (int i = 0; i < (int)ConstDefine.MaxMonsterControllerTriggerNum;i++ )
            {
                if (MonsterControllerId[i] > 0)
                    num++;
            }
            sw.Write(num.ToString() + '\n');
            for (int i = 0; i < (int)ConstDefine.MaxMonsterControllerTriggerNum; i++)
            {
                if (MonsterControllerId[i] > 0)
                    sw.Write(MonsterControllerId[i].ToString() + '\n');
            }
            sw.Write(num.ToString() + '\n');
            for (int i = 0; i < (int)ConstDefine.MaxMonsterControllerTriggerNum; i++)
            {
                if (MonsterControllerId[i] > 0)
                    sw.Write(MonsterControllerTrigger[i].ToString().ToLower() + '\n');
            }

            // Null ShowHideInfo slots are skipped, so the entries are written packed in slot order
            // with no gaps.
            num = 0;
            for(int i=0; i<(int)ConstDefine.MaxShowHideItemNum; i++)
            {
                if (ShowHideInfo[i] != null) num++;
            }
            sw.Write(num.ToString() + '\n');
            for (int i = 0; i < (int)ConstDefine.MaxShowHideItemNum;i++ )
            {
                if (ShowHideInfo[i] != null)
                    ShowHideInfo[i].Export(sw);
            }

            // Each dialogue section writes its full Length, and null entries export as a default
            // DialogueInfo so the count matches the entries written; a null array writes only 0.
            if (NpcDialogue == null) sw.Write("0\n");
            else
            {
                sw.Write(NpcDialogue.Length.ToString() + '\n');
                for (int i = 0; i < NpcDialogue.Length; i++ )
                {
                    DialogueInfo info = NpcDialogue[i];
                    if (info == null) info = new DialogueInfo();
                    info.Export(sw);
                }
            }

            if (Undone == null) sw.Write("0\n");
            else
            {
                sw.Write(Undone.Length.ToString() + '\n');
                for (int i = 0; i < Undone.Length; i++)
                {
                    DialogueInfo info = Undone[i];
                    if (info == null) info = new DialogueInfo();
                    info.Export(sw);
                }
            }

            if (Success == null) sw.Write("0\n");
            else
            {
                sw.Write(Success.Length.ToString() + '\n');
                for (int i = 0; i < Success.Length; i++)
                {
                    DialogueInfo info = Success[i];
                    if (info == null) info = new DialogueInfo();
                    info.Export(sw);
                }
            }

            // Hints also keep their full length, with a null or empty hint written as a blank
            // line; only the local copy is cleaned, so the array itself is not changed.
            if (Hints == null) sw.Write("0\n");
            else
            {
                sw.Write(Hints.Length.ToString() + '\n');
                for (int i = 0; i < Hints.Length; i++)
                {
                    string str = Hints[i];
                    if (str != null) str = str.Replace("\r", "").Replace("\n", "");
                    if (string.IsNullOrEmpty(str)) sw.Write(" \n");
                    else sw.Write(str + '\n');
                }
            }
        }
    }
}
