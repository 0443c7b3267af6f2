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

}
