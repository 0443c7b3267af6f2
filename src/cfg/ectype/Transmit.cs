/*
 * Action subtype: after the base part, reads a Vector2 position and then a float rotation.
 */
using System;

namespace cfg.ectype {
public sealed class Transmit : Action {
	public const int TYPEID = -742058596;
	public readonly cfg.map.Vector2 position;
	public readonly Single rotation;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public Transmit(DataStream fs) : base(fs) {
		position = new cfg.map.Vector2(fs);
		rotation = fs.GetFloat();
	}
}
}
