/*
 * Reads a region's id, needgrade, boss flag and description string, then two Vector2 positions,
 * reborn before aim. Both positions use the same layout, so swapping the reads would swap them
 * without any error.
 */
using System;

namespace cfg.ectype {
public sealed class SpeedRegionInfo : cfg.CfgObject {
	public const int TYPEID = -753291011;
	public readonly Int32 regionid;
	public readonly Int32 needgrade;
	public readonly Boolean isbossregion;
	public readonly String decs;
	public readonly cfg.map.Vector2 rebornposition;
	public readonly cfg.map.Vector2 aimposition;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public SpeedRegionInfo(DataStream fs) {
		regionid = fs.GetInt();
		needgrade = fs.GetInt();
		isbossregion = fs.GetBool();
		decs = fs.GetString();
		rebornposition = new cfg.map.Vector2(fs);
		aimposition = new cfg.map.Vector2(fs);
	}
}
}
