/*
 * Reads one level entry of a team speed setup. It holds an id, level bounds, a shown bonus, an
 * ectype id, a boss spawn and region, two team region blocks, a monster list, a Spell, and grade
 * bonuses, each read inline from the same stream.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class SpeedLvMsg : cfg.CfgObject {
	public const int TYPEID = -2113136260;
	public readonly Int32 id;
	public readonly cfg.cmd.condition.MinMaxLevel lv;
	public readonly cfg.cmd.action.OneItems showbonusid;
	public readonly Int32 ectypeid;
	public readonly cfg.map.MonsterSpawn bossref;
	public readonly Int32 bossregion;
	public readonly cfg.ectype.TeamRegionInfo team1;
	public readonly cfg.ectype.TeamRegionInfo team2;
	public readonly List<cfg.ectype.SpeedMonsterRefInfo> monsters = new List<cfg.ectype.SpeedMonsterRefInfo>();
	public readonly cfg.ectype.Spell spellmsg;
	public readonly List<cfg.ectype.GradeBonus> gradebonus = new List<cfg.ectype.GradeBonus>();
	public override Int32 GetTypeId() {
		return TYPEID;
	}

	 public SpeedLvMsg(DataStream fs) {
		// TeamSpeed uses this id as the key in lvmsg_id, so it must be unique within one TeamSpeed
		// or Dictionary.Add throws.
		id = fs.GetInt();
		lv = new cfg.cmd.condition.MinMaxLevel(fs);
		showbonusid = new cfg.cmd.action.OneItems(fs);
		ectypeid = fs.GetInt();
		bossref = new cfg.map.MonsterSpawn(fs);
		bossregion = fs.GetInt();
		// team1 and team2 share the TeamRegionInfo layout. Each carries its own count-prefixed
		// region list, so the first one's length decides where the second begins.
		team1 = new cfg.ectype.TeamRegionInfo(fs);
		team2 = new cfg.ectype.TeamRegionInfo(fs);
		{
			// Count-prefixed list: an int count, then that many records. A count of zero or less
			// leaves monsters empty.
			int cnt150 = fs.GetInt();
			while (cnt150-- > 0) {
				monsters.Add(new cfg.ectype.SpeedMonsterRefInfo(fs));
			}
		}
		spellmsg = new cfg.ectype.Spell(fs);
		{
			// gradebonus is read last, after the Spell, and follows the same count rule.
			int cnt151 = fs.GetInt();
			while (cnt151-- > 0) {
				gradebonus.Add(new cfg.ectype.GradeBonus(fs));
			}
		}
	}

	}
}
