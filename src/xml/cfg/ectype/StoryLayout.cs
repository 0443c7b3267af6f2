/*
 * Lays out one story: an id, lists of Enviroment and Layout entries, and an exit scene, position
 * and rotation. They are written in that order and read by element name.
 */
namespace xml.cfg.ectype {
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;

	public class StoryLayout : XmlMarshaller {
		public int id = 0;
		/// <summary>
		/// The element name must stay enviroments to match existing XML, since Read compares names
		/// exactly.
		/// </summary>
		public readonly List<Enviroment> enviroments = new List<Enviroment>();
		public readonly List<Layout> layouts = new List<Layout>();
		public int storyexitscene = 0;
		public xml.cfg.map.Vector2 storyexitposition;
		/// <summary>
		/// The only float here, read with ReadFloat; it stays 0 when exitrotation is absent.
		/// </summary>
		public float exitrotation = 0f;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write<Enviroment>(_1, "enviroments", this.enviroments);
			XmlMarshaller.Write<Layout>(_1, "layouts", this.layouts);
			XmlMarshaller.Write(_1, "storyexitscene", this.storyexitscene);
			XmlMarshaller.Write(_1, "storyexitposition", this.storyexitposition);
			XmlMarshaller.Write(_1, "exitrotation", this.exitrotation);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "id":
					this.id = XmlMarshaller.ReadInt(_2);
					continue;
				case "enviroments":
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						// Each child of enviroments becomes one Enviroment, appended in document
						// order; layouts below follow the same pattern.
						this.enviroments.Add (XmlMarshaller.ReadObject<Enviroment>(_3, "xml.cfg.ectype.Enviroment"));
					});
					continue;
				case "layouts":
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						this.layouts.Add (XmlMarshaller.ReadObject<Layout>(_3, "xml.cfg.ectype.Layout"));
					});
					continue;
				case "storyexitscene":
					this.storyexitscene = XmlMarshaller.ReadInt(_2);
					continue;
				case "storyexitposition":
					this.storyexitposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					continue;
				case "exitrotation":
					this.exitrotation = XmlMarshaller.ReadFloat(_2);
					continue;
				}
			}
		}
	}
}
