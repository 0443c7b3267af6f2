namespace MMOTaskEditor {
/// <summary>
/// Fixed maximum counts of entries per task section in the editor.
/// </summary>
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

public enum FinishSpecialEventType {
	MiningType = 0,
	UsingSkillType = 1,
	PlayingCGType = 2,
}

/// <summary>
/// Kinds of objects a task can show or hide.
/// </summary>
public enum ShowHideType {
	eShowHideTypeNPC = 0,
	eShowHideTypeMineral = 1,
	eShowHideTypeGFX = 2,
}

/// <summary>
/// Task tree image indices: FILE is read-only (not locked here), LOCKED is writable (locked here).
/// </summary>
public enum ETaskImage {
	FILE = 0,
	LOCKED = 1,
}

/// <summary>
/// Ids in the tasktype table.
/// </summary>
public enum ETaskType {
	ETaskTypeRing = 4,
}

/// <summary>
/// The dialogue enums below are indices into the xml.cfg.Enums lists of the same name.
/// </summary>
public enum EDialoguePosType {
	Left = 1,
	right = 2,
}

public enum EDialogueRoleType {
	Role = 1,
	Npc = 2,
}

public enum EDialogueActionType {
	close = 1,
	Next = 3,
	stop = 4,
}

}
