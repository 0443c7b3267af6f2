/*
 * Reads a refresh time, then two count-prefixed lists: Vector2 positions first, then RuneInfo
 * entries.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class Spell : cfg.CfgObject {
	public const int TYPEID = -866024004;
	public readonly Int32 refreshtime;
	public readonly List<cfg.map.Vector2> positions = new List<cfg.map.Vector2>();
	public readonly List<cfg.ectype.RuneInfo> runeinfo = new List<cfg.ectype.RuneInfo>();
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public Spell(DataStream fs) {
		refreshtime = fs.GetInt();
		{
			// Each count is read just before its items. A count of zero or less gives an empty
			// list and reads no items, so the next count follows at once.
			int cnt93 = fs.GetInt();
			while (cnt93-- > 0) {
				positions.Add(new cfg.map.Vector2(fs));
			}
		}
		{
			int cnt94 = fs.GetInt();
			while (cnt94-- > 0) {
				runeinfo.Add(new cfg.ectype.RuneInfo(fs));
			}
		}
	}
	 }
}
