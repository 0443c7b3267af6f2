/*
 * An Action that reads its base data, then an id, an action-name string and two int codes for play
 * type and actor type.
 */
namespace cfg.ectype {

public sealed class CharacterAction : Action {
    public const int TYPEID = -1208861101;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly string action;
    public readonly int playtype;
    public readonly int actortype;

    public CharacterAction(DataStream fs) : base(fs) {
        id = fs.GetInt();
        action = fs.GetString();
        playtype = fs.GetInt();
        actortype = fs.GetInt();
    }
}

}
