/*
 * Abstract base that reads the fields its subclasses share, ending with a polymorphic Activity.
 */
using System;

namespace cfg.controller {
public abstract class GlobalController : cfg.CfgObject {
	public readonly Int32 id;
	public readonly String name;
	public readonly String introcuction;
	public readonly String owner;
	public readonly Single duration;
	public readonly Int32 waitbeforeopen;
	public readonly Int32 waitbeforeclose;
	public readonly Activity activity;

    public GlobalController(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
		introcuction = fs.GetString();
		owner = fs.GetString();
		duration = fs.GetFloat();
		waitbeforeopen = fs.GetInt();
		waitbeforeclose = fs.GetInt();
		// The string read first is passed to GetObject to build the activity. If the result is not
		// an Activity, the cast throws InvalidCastException.
		activity = (Activity)fs.GetObject(fs.GetString());
	}

}
}
