/*
 * Reads an int id and then two strings, name then frame. Swapping the two string reads would
 * quietly swap the fields.
 */
using System;

namespace cfg.common {
public sealed class DialogFrame : cfg.CfgObject {
	public const int TYPEID = -1378707668;
	public readonly Int32 id;
	public readonly String name;
	public readonly String frame;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public DialogFrame(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
		frame = fs.GetString();
	}
}
}
