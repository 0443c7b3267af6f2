/*
 * Reads a story chapter: id, name, introduction, a list of star awards and a background string.
 * Each award is kept both in stream order in bonus and keyed by its awardid in bonus_awardid, and
 * both collections hold the same objects.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.ectype;

public sealed class Chapter : CfgObject {
    public const int TYPEID = -573166623;
    public override int GetTypeId() { return TYPEID; }

    public readonly int chapterid;
    public readonly string chaptername;
    public readonly string introduction;
    public readonly System.Collections.Generic.List<cfg.ectype.ChapterAward> bonus = new System.Collections.Generic.List<cfg.ectype.ChapterAward>();
    public readonly System.Collections.Generic.Dictionary<int, ChapterAward> bonus_awardid = new Dictionary<int, ChapterAward>();
    public readonly string chapterbgmpic;

    public Chapter(DataStream fs) {
        chapterid = fs.GetInt();
        chaptername = fs.GetString();
        introduction = fs.GetString();
        for (int n = fs.GetInt(); n-- > 0;) {
            var _v = new ChapterAward(fs);
            bonus.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated awardid, so award ids must be
            // unique within one chapter. The award is already in the list by then, but the whole
            // constructor fails.
            bonus_awardid.Add(_v.awardid, _v);
        }
        // The background string comes after the award list in the stream, so the award loop must
        // finish before it is read.
        chapterbgmpic = fs.GetString();
    }
}

}
