/*
 * Reads a born region id, a Vector2 position, and then a count-prefixed list of SpeedRegionInfo
 * records. SpeedLvMsg reads two of these back to back, so this list's length decides where the
 * second one starts.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class TeamRegionInfo : cfg.CfgObject {
	public const int TYPEID = 670717419;
	public readonly Int32 bornregion;
	public readonly cfg.map.Vector2 bornposition;
	public readonly List<cfg.ectype.SpeedRegionInfo> speedregioninfo = new List<cfg.ectype.SpeedRegionInfo>();
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public TeamRegionInfo(DataStream fs) {
		bornregion = fs.GetInt();
		bornposition = new cfg.map.Vector2(fs);
		{
			int cnt152 = fs.GetInt();
			while (cnt152-- > 0) {
				speedregioninfo.Add(new cfg.ectype.SpeedRegionInfo(fs));
			}
		}
	}
	 }
}
