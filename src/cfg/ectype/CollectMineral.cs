/*
 * An Action holding mineral-collecting missions. The list keeps stream order, and the dictionary
 * indexes the same objects by mineralid.
 */
namespace cfg.ectype {
using cfg.ectype;
using cfg.map;

public sealed class CollectMineral : Action {
    public const int TYPEID = -1525242804;
    public override int GetTypeId() { return TYPEID; }

    public readonly System.Collections.Generic.List<MissionCollectMineral> missions = new System.Collections.Generic.List<cfg.ectype.MissionCollectMineral>();
    public readonly System.Collections.Generic.Dictionary<int, cfg.ectype.MissionCollectMineral> missions_mineralid = new System.Collections.Generic.Dictionary<int, MissionCollectMineral>();

    public CollectMineral(DataStream fs) : base(fs) {
        for (int n = fs.GetInt(); n-- > 0;) {
            var _v = new MissionCollectMineral(fs);
            missions.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated mineralid, so each mineral may
            // appear in only one mission.
            missions_mineralid.Add(_v.mineralid, _v);
        }
    }
}

}
