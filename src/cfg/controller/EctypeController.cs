/*
 * Reads a controller record straight from the stream: id, three strings, the initalstatus bool, a
 * float duration, and two int waits. It derives directly from CfgObject, so unlike the
 * GlobalController subclasses it has no Activity.
 */
using System;

namespace cfg.controller {
public sealed class EctypeController : cfg.CfgObject {
	public const int TYPEID = 545338428;
	public readonly Int32 id;
	public readonly String name;
	public readonly String introcuction;
	public readonly String owner;
	public readonly Boolean initalstatus;
	public readonly Single duration;
	public readonly Int32 waitbeforeopen;
	public readonly Int32 waitbeforeclose;
	public override Int32 GetTypeId() {
		return TYPEID;
	}

	 public EctypeController(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
		introcuction = fs.GetString();
		owner = fs.GetString();
		initalstatus = fs.GetBool();
		duration = fs.GetFloat();
		waitbeforeopen = fs.GetInt();
		waitbeforeclose = fs.GetInt();
	}

}
}
