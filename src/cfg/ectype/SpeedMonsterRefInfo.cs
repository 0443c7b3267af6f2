/*
 * Reads a MonsterSpawn record inline, then a region id and a grade as ints; the spawn's bytes come
 * first.
 */
using System;

namespace cfg.ectype {
public sealed class SpeedMonsterRefInfo : cfg.CfgObject {
	public const int TYPEID = -1306858398;
	public readonly cfg.map.MonsterSpawn monsters;
	public readonly Int32 regionid;
	public readonly Int32 grade;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public SpeedMonsterRefInfo(DataStream fs) {
		monsters = new cfg.map.MonsterSpawn(fs);
		regionid = fs.GetInt();
		grade = fs.GetInt();
	}
}
}
