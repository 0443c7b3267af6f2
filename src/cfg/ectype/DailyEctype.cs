/*
 * Reads a daily dungeon config: id, a stamina cost, a type code and texts, reward ids to show,
 * region and level gates, timing values, a random drop, a monster list and sweep settings. Nested
 * condition and bonus objects each read their own part of the stream at the point shown, so the
 * read order here is the stream layout.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.ectype;

public sealed class DailyEctype : CfgObject {
    public const int TYPEID = 670299621;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly cfg.cmd.condition.TiLi costtili;
    public readonly int ectypetype;
    public readonly string storyname;
    public readonly string introduction;
    public readonly string decs;
    public readonly string backgroundpic;
    public readonly System.Collections.Generic.List<int> showbonusid = new System.Collections.Generic.List<int>();
    public readonly int mainregionid;
    public readonly cfg.cmd.condition.MinLevel openlevel;
    public readonly string showlv;
    public readonly int battlepower;
    public readonly int doublebonustime;
    public readonly cfg.cmd.action.RandomBonus ectyperandomdrop;
    public readonly int monsterreftime;
    public readonly System.Collections.Generic.List<cfg.ectype.MonsterInfo> monsters = new System.Collections.Generic.List<cfg.ectype.MonsterInfo>();
    public readonly cfg.ectype.SweepInfo sweepinfo;

    public DailyEctype(DataStream fs) {
        id = fs.GetInt();
        costtili = new cfg.cmd.condition.TiLi(fs);
        ectypetype = fs.GetInt();
        storyname = fs.GetString();
        introduction = fs.GetString();
        decs = fs.GetString();
        backgroundpic = fs.GetString();
        // One int count n, then n reward ids shown in the UI. A count of zero or less gives an
        // empty list.
        for (int n = fs.GetInt(); n-- > 0;) {
            showbonusid.Add(fs.GetInt());
        }
        mainregionid = fs.GetInt();
        openlevel = new cfg.cmd.condition.MinLevel(fs);
        showlv = fs.GetString();
        battlepower = fs.GetInt();
        doublebonustime = fs.GetInt();
        // The random drop reads its own data here, between the two timing ints.
        ectyperandomdrop = new cfg.cmd.action.RandomBonus(fs);
        monsterreftime = fs.GetInt();
        // One int count n, then n monster records, each reading its own fields.
        for (int n = fs.GetInt(); n-- > 0;) {
            monsters.Add(new MonsterInfo(fs));
        }
        // The sweep settings are the last item in the record.
        sweepinfo = new cfg.ectype.SweepInfo(fs);
    }
}

}
