/*
 * A Charge variant with first-time and regular texts, a note, a background image name, an optional
 * YuanBao grant and first-time and regular BindYuanBao grants. It matches ActiveCharge without the
 * daily limit, extra bonus and shown items, and writes grants before texts after the Charge
 * fields.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pay{public class NormalCharge :Charge{															
			public string firstdescribetext = "";															
			public string describetext = "";															
			public string notetext = "";															
			public string backgourndimage = "";															
			/// <summary>
			/// The three grants start null and stay null when their elements are missing; the
			/// strings start empty.
			/// </summary>
			public cmd.action.YuanBao getyuanbao = null;															
			public cmd.action.BindYuanBao firstgetbindyuanbao = null;															
			public cmd.action.BindYuanBao getbindyuanbao = null;															
			public override void Write(TextWriter _1){															
			// The Charge fields are written first, so every NormalCharge element opens with
			// chargeid, displayorder, price and platform.
			base.Write(_1);															
			XmlMarshaller.Write(_1,"getyuanbao", getyuanbao);															
			XmlMarshaller.Write(_1,"firstgetbindyuanbao", firstgetbindyuanbao);															
			XmlMarshaller.Write(_1,"getbindyuanbao", getbindyuanbao);															
			XmlMarshaller.Write(_1,"firstdescribetext", firstdescribetext);															
			XmlMarshaller.Write(_1,"describetext", describetext);															
			XmlMarshaller.Write(_1,"notetext", notetext);															
			XmlMarshaller.Write(_1,"backgourndimage", backgourndimage);															
			}															
			public override void Read(XmlNode _0){															
			// base.Read consumes the Charge element names. This switch has no default case, so
			// those names and any other unmatched ones simply fall through without effect.
			base.Read(_0);															
						foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0)){															
						string __0 = _1.Name;															
						switch (__0){															
						case "getyuanbao":															
						getyuanbao = XmlMarshaller.ReadObject<cmd.action.YuanBao>(_1, "xml.cfg.cmd.action.YuanBao");															
						break;															
						case "firstgetbindyuanbao":															
						// firstgetbindyuanbao and getbindyuanbao share the BindYuanBao type and
						// are told apart only by element name.
						firstgetbindyuanbao = XmlMarshaller.ReadObject<cmd.action.BindYuanBao>(_1, "xml.cfg.cmd.action.BindYuanBao");															
						break;															
						case "getbindyuanbao":															
						getbindyuanbao = XmlMarshaller.ReadObject<cmd.action.BindYuanBao>(_1, "xml.cfg.cmd.action.BindYuanBao");															
						break;															
						case "firstdescribetext":															
						firstdescribetext = XmlMarshaller.ReadString(_1);															
						break;															
						case "describetext":															
						describetext = XmlMarshaller.ReadString(_1);															
						break;															
						case "notetext":															
						notetext = XmlMarshaller.ReadString(_1);															
						break;															
						case "backgourndimage":															
						backgourndimage = XmlMarshaller.ReadString(_1);															
						break;															
						}															
			}															
		}															
	}															
}
