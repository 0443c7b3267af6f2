/*
 * Reads two DateTime records in a row, begin then end, from one stream. At six int reads each, the
 * pair takes twelve.
 */
using System;

namespace cfg.common {
public sealed class DateTimeRange : cfg.CfgObject {
	public const int TYPEID = -913734967;
	public readonly cfg.common.DateTime begintime;
	public readonly cfg.common.DateTime endtime;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public DateTimeRange(DataStream fs) {
		begintime = new cfg.common.DateTime(fs);
		endtime = new cfg.common.DateTime(fs);
	}
}
}
