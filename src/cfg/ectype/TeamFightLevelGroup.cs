/*
 * Reads a level int and then three MultiBonus records in win, lose, draw order. All three share
 * one layout, so order alone tells them apart.
 */
using System;

namespace cfg.ectype {
public sealed class TeamFightLevelGroup : cfg.CfgObject {
	public const int TYPEID = 1644654338;
	public readonly Int32 level;
	public readonly cfg.cmd.action.MultiBonus winbonus;
	public readonly cfg.cmd.action.MultiBonus losebonus;
	public readonly cfg.cmd.action.MultiBonus drawbonus;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public TeamFightLevelGroup(DataStream fs) {
		level = fs.GetInt();
		winbonus = new cfg.cmd.action.MultiBonus(fs);
		losebonus = new cfg.cmd.action.MultiBonus(fs);
		drawbonus = new cfg.cmd.action.MultiBonus(fs);
	}
}
}
