/*
 * An abstract condition base whose constructor reads nothing from the stream.
 */
namespace cfg.ectype {

public abstract class ExeCondition : CfgObject {
    public ExeCondition(DataStream fs) {
    }
}

}
