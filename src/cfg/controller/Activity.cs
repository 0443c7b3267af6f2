/*
 * Abstract base for activity records. Its constructor reads nothing from the stream.
 */
namespace cfg.controller {
public abstract class Activity : cfg.CfgObject {
	public Activity(DataStream fs) {
	}
}
}
