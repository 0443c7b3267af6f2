/*
 * Reads one story ectype record in a fixed order that mixes plain values, nested condition and
 * bonus records, and two count-prefixed lists. Every nested constructor reads from the same stream
 * in place, so the position of each new or GetInt call fixes the binary layout.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class StoryEctype : cfg.CfgObject {
	public const int TYPEID = -340821055;
	public readonly Int32 id;
	public readonly String storyname;
	public readonly String introduction;
	public readonly Int32 chapter;
	public readonly Int32 section;
	public readonly cfg.cmd.condition.TiLi costtili;
	public readonly cfg.cmd.condition.MinLevel openlevel;
	public readonly Int32 battlepower;
	public readonly Int32 sweepcondition;
	public readonly List<cfg.ectype.StarConditionInfo> starcondition = new List<cfg.ectype.StarConditionInfo>();
	public readonly cfg.cmd.action.MultiBonus starbonus;
	public readonly cfg.cmd.action.MultiBonus ectypedrop;
	public readonly List<Int32> showitems = new List<Int32>();
	public readonly cfg.cmd.condition.DayLimit daylimit;
	public readonly String bgmpic;
	public readonly Boolean ifend;
	public readonly Boolean storybossicon;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public StoryEctype(DataStream fs) {
		id = fs.GetInt();
		storyname = fs.GetString();
		introduction = fs.GetString();
		chapter = fs.GetInt();
		section = fs.GetInt();
		costtili = new cfg.cmd.condition.TiLi(fs);
		openlevel = new cfg.cmd.condition.MinLevel(fs);
		battlepower = fs.GetInt();
		// sweepcondition is stored as a raw int and is not checked against SweepCondition here.
		sweepcondition = fs.GetInt();
		{
			// An int count, then that many StarConditionInfo records. A count of zero or less
			// gives an empty starcondition list.
			int cnt70 = fs.GetInt();
			while (cnt70-- > 0) {
				starcondition.Add(new cfg.ectype.StarConditionInfo(fs));
			}
		}
		// starbonus and ectypedrop share the MultiBonus layout, so only their read order tells
		// them apart.
		starbonus = new cfg.cmd.action.MultiBonus(fs);
		ectypedrop = new cfg.cmd.action.MultiBonus(fs);
		{
			// showitems holds bare ints, one GetInt per entry after the count.
			int cnt71 = fs.GetInt();
			while (cnt71-- > 0) {
				showitems.Add(fs.GetInt());
			}
		}
		daylimit = new cfg.cmd.condition.DayLimit(fs);
		bgmpic = fs.GetString();
		// The two trailing bools are read last, after the strings; dropping either read would
		// leave the stream misaligned for whatever comes next.
		ifend = fs.GetBool();
		storybossicon = fs.GetBool();
	}
	 }
}
