/*
 * Builds one siege event record from a DataStream: id, two texts, a minimum-level condition,
 * sign-up and open week time ranges, and then a list of level sections. Each nested object reads
 * its own part of the stream in turn, so one reordered read shifts every later field.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.common;
using cfg.map;

public sealed class AttackCity : CfgObject {
    public const int TYPEID = -394932289;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly string bgpic;
    public readonly string introduce;
    public readonly cfg.cmd.condition.MinLevel requirelevel;
    public readonly cfg.common.WeekTimeRange signuptime;
    public readonly cfg.common.WeekTimeRange opentime;
    public readonly System.Collections.Generic.List<AttackCityLevelSection> sections = new System.Collections.Generic.List<AttackCityLevelSection>();

    public AttackCity(DataStream fs) {
        id = fs.GetInt();
        bgpic = fs.GetString();
        introduce = fs.GetString();
        requirelevel = new cfg.cmd.condition.MinLevel(fs);
        signuptime = new cfg.common.WeekTimeRange(fs);
        opentime = new cfg.common.WeekTimeRange(fs);
        // The list is count-prefixed: one int n, then n sections. The loop runs exactly n times,
        // so a count of zero or less leaves sections empty.
        for (int n = fs.GetInt(); n-- > 0;) {
            sections.Add(new AttackCityLevelSection(fs));
        }
    }
}

}
