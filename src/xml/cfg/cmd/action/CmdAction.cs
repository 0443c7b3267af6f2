/*
 * Defines action and bonus records that round-trip through XML. Each subclass calls the base Write
 * or Read first and then handles its own element names. Many of these classes add no fields: their
 * own switch is empty, so the base parses all of their data and they differ only in type. The
 * bonus types hold lists of nested objects, lists of integers, or another bonus with a repeat
 * count.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.cmd.action
{
	/// <summary>
	/// Adds one integer, ectypeid, to the Action fields. It stays 0 when no ectypeid element is
	/// present.
	/// </summary>
	public class OpenEctype:Action
	{
		public int ectypeid=0;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"ectypeid",ectypeid);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "ectypeid":
						ectypeid=ReadInt(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Adds no fields to AddExperience. Its Write and Read only delegate to the base, so the type
	/// alone sets it apart from the other AddExperience subclasses.
	/// </summary>
	public class PetExp:AddExperience
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				// This switch has no cases, so the loop reads nothing. It walks the children only
				// after base.Read has already consumed them.
				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class PetLevel:AddExperience
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	/// <summary>
	/// Bonus whose content is a list of BonusRandomInfo objects read from nested elements.
	/// </summary>
	public class RandomBonus:Bonus
	{
		public readonly List<BonusRandomInfo> bonuss=new List<BonusRandomInfo>();
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write<BonusRandomInfo>(writer,"bonuss",bonuss);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "bonuss":
						// Each node becomes a BonusRandomInfo built by ReadObject with its full
						// type name. Since the list is readonly and only appended to, a second
						// Read on the same instance adds further entries.
						GetChilds(child ).ForEach(_chlid=>bonuss.Add(ReadObject<BonusRandomInfo>(_chlid,"xml.cfg.cmd.action.BonusRandomInfo")));
						break;

					}
				}
		}
	}
	/// <summary>
	/// Bonus whose content is a list of integer item ids, one per child node.
	/// </summary>
	public class RandomItems:Bonus
	{
		public readonly List<int> items=new List<int>();
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write<int>(writer,"items",items);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "items":
						// Each child node is parsed with ReadInt, so for nodes holding 3 and 7 the
						// list becomes [3, 7].
						GetChilds(child ).ForEach(_chlid=>items.Add(ReadInt(_chlid)));
						break;

					}
				}
		}
	}
	/// <summary>
	/// Wraps another Bonus together with a count, so bonuses can nest through this field.
	/// </summary>
	public class RepeatBonus:Bonus
	{
		/// <summary>
		/// Typed as the Bonus base class, so it can hold any Bonus subtype that ReadDynamicObject
		/// produces.
		/// </summary>
		public Bonus bonus;
		public int num=0;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"bonus",bonus);
			Write(writer,"num",num);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "bonus":
					// Passes only a namespace rather than a full type name, unlike the ReadObject
					// calls, so the concrete Bonus subtype is not fixed here.
					bonus=ReadDynamicObject<Bonus>(child,"xml.cfg.cmd.action");
						break;

					case "num":
						// num stays 0 when no num element is present.
						num=ReadInt(child );
						break;

					}
				}
		}
	}
	public class RoleLevel:AddExperience
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	/// <summary>
	/// Adds no fields to FixCurrency. It only delegates to the base, and, like the other
	/// FixCurrency subclasses below, it differs from them only in type.
	/// </summary>
	public class ShengWang:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class ShiMen:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	/// <summary>
	/// Adds no fields to AddExperience and only delegates to the base.
	/// </summary>
	public class Stamina:AddExperience
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class TalismanExp:AddExperience
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class TalismanLevel:AddExperience
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class TianFu:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class TiLi:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class WuXing:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class XuNiBi:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class YuanBao:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	public class ZaoHua:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
	/// <summary>
	/// Adds no fields to FixCurrency. Its Read loop has no cases, so every child element is left to
	/// base.Read.
	/// </summary>
	public class ZhanChang:FixCurrency
	{
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
}
