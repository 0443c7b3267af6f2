/*
 * Reads a layout record: an id, a count-prefixed environment list, a count-prefixed layout list
 * also indexed by layout id, and then the exit scene, position and rotation.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class StoryLayout : cfg.CfgObject {
	public const int TYPEID = -142124525;
	public readonly Int32 id;
	public readonly List<cfg.ectype.Enviroment> enviroments = new List<cfg.ectype.Enviroment>();
	public readonly List<cfg.ectype.Layout> layouts = new List<cfg.ectype.Layout>();
	public readonly Dictionary<Int32, cfg.ectype.Layout> layouts_id = new Dictionary<Int32, cfg.ectype.Layout>();
	public readonly Int32 storyexitscene;
	public readonly cfg.map.Vector2 storyexitposition;
	public readonly Single exitrotation;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public StoryLayout(DataStream fs) {
		id = fs.GetInt();
		{
			// A count of zero or less leaves enviroments empty and reads no Enviroment records.
			int cnt80 = fs.GetInt();
			while (cnt80-- > 0) {
				enviroments.Add(new cfg.ectype.Enviroment(fs));
			}
		}
		{
			// The same Layout objects are shared between layouts, which keeps stream order, and
			// layouts_id, which gives lookup by id.
			int cnt81 = fs.GetInt();
			while (cnt81-- > 0) {
				cfg.ectype.Layout _e;
				_e = new cfg.ectype.Layout(fs);
				// Both layouts and layouts_id are filled, and a repeated layout
				// id throws from Dictionary.Add.
				layouts.Add(_e);
				layouts_id.Add(_e.id, _e);
			}
		}
		// The exit fields come after both lists, so their offset depends on every record read
		// above.
		storyexitscene = fs.GetInt();
		storyexitposition = new cfg.map.Vector2(fs);
		exitrotation = fs.GetFloat();
	}
	 }
}
