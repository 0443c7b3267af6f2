/*
 * Enumerations used by the task data. One holds counts named as maximums for hint, item,
 * show/hide, trigger, collect, special-event, reward item and reward skill slots. The others code
 * dialogue actions, speakers, sides and dialogue kinds, finish-event kinds and show/hide target
 * kinds.
 */
namespace OLD_TASK {
public enum ConstDefine {
	MaxHintNum = 3,
	MaxBaseGiveItemNum = 3,
	MaxShowHideItemNum = 3,
	MaxMonsterControllerTriggerNum = 8,
	MaxAcceptRewardItemNum = 2,
	MaxCompleteNeedCollectNum = 3,
	MaxCompleteFinishSpecialEventDataNum = 4,
	MaxRewardItemNum = 10,
	MaxRewardSkillNum = 4,
}

public enum DialogueAction {
	Next = 0,
	Link = 1,
	Complete = 2,
	Pass = 3,
}

public enum DialogueNpcType {
	Me = 0,
	Npc = 1,
}

public enum DialoguePos {
	Left = 0,
	Right = 1,
}

public enum DialogueType {
	NpcDialog = 0,
	Undone = 1,
	Success = 2,
	Failed = 3,
}

public enum FinishSpecialEventType {
	MiningType = 0,
	UsingSkillType = 1,
	PlayingCGType = 2,
}

public enum ShowHideType {
	eShowHideTypeNPC = 0,
	eShowHideTypeMineral = 1,
	eShowHideTypeGFX = 2,
}

}
