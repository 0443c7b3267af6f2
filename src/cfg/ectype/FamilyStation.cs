/*
 * Reads a family base config: spell counts, a refresh interval, a bonus cap, five fixed positions,
 * a spell message, god monsters, an extra bonus, a rune drop id, box positions and box timing
 * limits. Every nested object reads its own data at the point shown, so this sequence is the
 * stream layout.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.ectype;
using cfg.map;

public sealed class FamilyStation : CfgObject {
    public const int TYPEID = -1860561468;
    public override int GetTypeId() { return TYPEID; }

    public readonly int minspellnum;
    public readonly int maxspellnum;
    public readonly int refreshinterval;
    public readonly int maxbonustimes;
    public readonly cfg.map.Vector2 bornpositions;
    public readonly cfg.map.Vector2 familymanagerposition;
    public readonly cfg.map.Vector2 blackmarkeposition;
    public readonly cfg.map.Vector2 partyposition;
    public readonly cfg.map.Vector2 godanimalposition;
    public readonly cfg.ectype.Spell spellmsg;
    public readonly System.Collections.Generic.List<cfg.ectype.GodMonsterInfo> monsters = new System.Collections.Generic.List<cfg.ectype.GodMonsterInfo>();
    public readonly cfg.cmd.action.MultiBonus godanimalextraBonus;
    public readonly int godanimaldroprune;
    public readonly System.Collections.Generic.List<cfg.map.Vector2> godanimalboxpositions = new System.Collections.Generic.List<cfg.map.Vector2>();
    public readonly int godanimalboxexisttime;
    public readonly int godanimalboxmaxeat;

    public FamilyStation(DataStream fs) {
        minspellnum = fs.GetInt();
        maxspellnum = fs.GetInt();
        refreshinterval = fs.GetInt();
        maxbonustimes = fs.GetInt();
        // The five single Vector2 positions are read one after another; swapping two of these
        // lines would quietly swap the stored positions, with no error at load time.
        bornpositions = new cfg.map.Vector2(fs);
        familymanagerposition = new cfg.map.Vector2(fs);
        blackmarkeposition = new cfg.map.Vector2(fs);
        partyposition = new cfg.map.Vector2(fs);
        godanimalposition = new cfg.map.Vector2(fs);
        spellmsg = new cfg.ectype.Spell(fs);
        // One int count n, then n GodMonsterInfo records. A count of zero or less gives no
        // monsters.
        for (int n = fs.GetInt(); n-- > 0;) {
            monsters.Add(new GodMonsterInfo(fs));
        }
        godanimalextraBonus = new cfg.cmd.action.MultiBonus(fs);
        godanimaldroprune = fs.GetInt();
        // One int count n, then n box positions, each a Vector2 read from the stream.
        for (int n = fs.GetInt(); n-- > 0;) {
            godanimalboxpositions.Add(new cfg.map.Vector2(fs));
        }
        // These two ints close the record, after the box position list.
        godanimalboxexisttime = fs.GetInt();
        godanimalboxmaxeat = fs.GetInt();
    }
}

}
