/*
 * Holds marquee broadcast thresholds: two integer lists and six minimum values. Each is written as
 * an XML element in declaration order and read back by element name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.tips{
	//跑马灯配置
	public class BroadcastCfg : XmlMarshaller{
		/// <summary>
		/// rolelevelup and perfuse are readonly lists. Read appends each child of their element as
		/// an int, so repeated elements or repeated Read calls accumulate values.
		/// </summary>
		public readonly List<int> rolelevelup = new List<int>();
		public int minanneal = 0;
		public readonly List<int> perfuse = new List<int>();
		public int mintalismanstar = 0;
		public int minpetawake = 0;
		public int minorangepetawake = 0;
		public int mintalismanawake = 0;
		public int minorangetalismanawake = 0;
		public override void Write(TextWriter _1){
			// Lists go through the generic Write<int> overload and scalars through the plain one;
			// a new list field needs the generic form.
			XmlMarshaller.Write<int>(_1, "rolelevelup",rolelevelup);
			XmlMarshaller.Write(_1, "minanneal",minanneal);
			XmlMarshaller.Write<int>(_1, "perfuse",perfuse);
			XmlMarshaller.Write(_1, "mintalismanstar",mintalismanstar);
			XmlMarshaller.Write(_1, "minpetawake",minpetawake);
			XmlMarshaller.Write(_1, "minorangepetawake",minorangepetawake);
			XmlMarshaller.Write(_1, "mintalismanawake",mintalismanawake);
			XmlMarshaller.Write(_1, "minorangetalismanawake",minorangetalismanawake);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "rolelevelup":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => rolelevelup.Add(XmlMarshaller.ReadInt(_3)));
						break;
					case "minanneal":
						minanneal = XmlMarshaller.ReadInt(_2);
						break;
					case "perfuse":
						XmlMarshaller.GetChilds(_2).ForEach(_3 => perfuse.Add(XmlMarshaller.ReadInt(_3)));
						break;
					// Missing thresholds stay 0; for example, no mintalismanstar element leaves
					// mintalismanstar at 0.
					case "mintalismanstar":
						mintalismanstar = XmlMarshaller.ReadInt(_2);
						break;
					case "minpetawake":
						minpetawake = XmlMarshaller.ReadInt(_2);
						break;
					case "minorangepetawake":
						minorangepetawake = XmlMarshaller.ReadInt(_2);
						break;
					case "mintalismanawake":
						mintalismanawake = XmlMarshaller.ReadInt(_2);
						break;
					case "minorangetalismanawake":
						minorangetalismanawake = XmlMarshaller.ReadInt(_2);
						break;
				} 
			} 
		} 
	} 
}
