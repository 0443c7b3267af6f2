/*
 * Defines buff and effect configuration records that round-trip through XML. Write sends each
 * field to a TextWriter under its own element name, and Read walks the child nodes of an element
 * and fills the field whose name matches. Effect holds the fields shared by every effect kind.
 * Each subclass, directly or through IntervalEffect, calls the base Write or Read first and then
 * handles only its own fields. Buff is a separate top-level record that lists EffectInfo entries,
 * and each entry points to an effect by effectid. Enum-like string fields are checked only when
 * written, never when read.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.buff
{
	/// <summary>
	/// Adds one float list to the shared Effect fields. On output, the Effect elements come first
	/// and damagepercent follows them.
	/// </summary>
	public class AbnormalDamageUp:Effect
	{
		///效果参数参数1 伤害百分比	,
		public readonly List<float> damagepercent=new List<float>();
        public override void Write(TextWriter writer)
        {
            // Every Effect subclass in this file calls base.Write before writing its own fields,
            // so the output always lists the Effect fields before the subclass fields.
            base.Write(writer);
            

			Write<float>(writer,"damagepercent",damagepercent);
		}

        public override void Read(XmlNode xml)
        {
            // base.Read scans the same children and keeps only the names it knows. This loop then
            // scans them again for its own names, so each child is visited twice, and a name
            // neither switch knows is skipped without error.
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "damagepercent":
						// Each node that GetChilds returns for this element becomes one entry,
						// whatever its tag, in the order GetChilds returns them. For example, two
						// nodes holding 10 and 25 make the list [10, 25].
						GetChilds(child ).ForEach(_chlid=>damagepercent.Add(ReadFloat(_chlid)));
						break;

					}
				}
		}
	}
	/// <summary>
	/// Uses the same element names as AddHPInterval, but each element holds a list of child values
	/// rather than one value. The two classes therefore read differently shaped XML under the same
	/// tags.
	/// </summary>
	public class AddHPByLevelInterval:IntervalEffect
	{
		public readonly List<string> introduction=new List<string>();
		public readonly List<float> value=new List<float>();
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			// The two lists are written one after the other, and nothing here checks that
			// introduction and value have the same length.
			Write<string>(writer,"introduction",introduction);
			Write<float>(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						GetChilds(child ).ForEach(_chlid=>introduction.Add(ReadString(_chlid)));
						break;

					case "value":
						GetChilds(child ).ForEach(_chlid=>value.Add(ReadFloat(_chlid)));
						break;

					}
				}
		}
	}
	/// <summary>
	/// Scalar form of the HP interval effect. A missing element leaves its default ("" or 0). A
	/// repeated element overwrites the earlier one, so value elements of 5 and then 8 leave value
	/// at 8.
	/// </summary>
	public class AddHPInterval:IntervalEffect
	{
		///说明
		public string introduction="";
		///效果参数参数1  增加生命值
		public float value=0f;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"introduction",introduction);
			Write(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						introduction=ReadString(child );
						break;

					case "value":
						value=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Has the same fields and parsing as AddHPInterval, and the two differ only in their type.
	/// </summary>
	public class AddHPPercentInterval:IntervalEffect
	{
		///说明
		public string introduction="";
		///效果参数参数1  增加生命值百分比
		public float value=0f;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"introduction",introduction);
			Write(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						introduction=ReadString(child );
						break;

					case "value":
						value=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Matches AddHPByLevelInterval field for field, with both fields read as lists of child
	/// values.
	/// </summary>
	public class AddMPByLevelInterval:IntervalEffect
	{
		public readonly List<string> introduction=new List<string>();
		public readonly List<float> value=new List<float>();
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write<string>(writer,"introduction",introduction);
			Write<float>(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						GetChilds(child ).ForEach(_chlid=>introduction.Add(ReadString(_chlid)));
						break;

					case "value":
						GetChilds(child ).ForEach(_chlid=>value.Add(ReadFloat(_chlid)));
						break;

					}
				}
		}
	}
	/// <summary>
	/// Matches AddHPInterval field for field, with one introduction and one value.
	/// </summary>
	public class AddMPInterval:IntervalEffect
	{
		///说明
		public string introduction="";
		///效果参数参数1  增加法力值
		public float value=0f;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"introduction",introduction);
			Write(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						introduction=ReadString(child );
						break;

					case "value":
						value=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Has the same fields and parsing as AddMPInterval, and the two differ only in their type.
	/// </summary>
	public class AddMPPercentInterval:IntervalEffect
	{
		///说明
		public string introduction="";
		///效果参数参数1  增加法力值百分比
		public float value=0f;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"introduction",introduction);
			Write(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						introduction=ReadString(child );
						break;

					case "value":
						value=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Derives from Effect directly, not from IntervalEffect, and adds one property id, an amount
	/// and a stacking cap.
	/// </summary>
	public class AddProperty:Effect
	{
		///说明
		public string introduction="";
		///改变的属性id     join="property" invalidate-attr="{givenname:property}={property}    isn't valid enum value",
		public string property="NULL";
		///改变的基础值	(eg 增加攻击力100, v="attack",value=100)
		public float value=0f;
		///最大叠加数
		public int maxoverlay=0;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"introduction",introduction);
			Write(writer,"property",property);
        // The check runs after property has already gone to the writer. When it throws, the writer
        // holds the fields up to property, and value and maxoverlay are not written.
        if (!Enums.AttrId.Contains(property)) throw new Exception ("AttrId.property="+property+" isn't valid enum value");
			Write(writer,"value",value);
			Write(writer,"maxoverlay",maxoverlay);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						introduction=ReadString(child );
						break;

					case "property":
						property=ReadString(child );
						break;

					case "value":
						value=ReadFloat(child );
						break;

					case "maxoverlay":
						// If no maxoverlay element is present, the field keeps its default of 0.
						maxoverlay=ReadInt(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Mixes the two shapes: introduction and value are lists, while property and maxoverlay stay
	/// single. One property id therefore sits beside the whole value list.
	/// </summary>
	public class AddPropertyByLevel:Effect
	{
		public readonly List<string> introduction=new List<string>();
		///改变的属性id     join="property" invalidate-attr="{givenname:property}={property}    isn't valid enum value",
		public string property="NULL";
		public readonly List<float> value=new List<float>();
		///最大叠加数
		public int maxoverlay=0;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write<string>(writer,"introduction",introduction);
			Write(writer,"property",property);
        // As in AddProperty, this check follows the write of property, so a failure leaves value
        // and maxoverlay unwritten.
        if (!Enums.AttrId.Contains(property)) throw new Exception ("AttrId.property="+property+" isn't valid enum value");
			Write<float>(writer,"value",value);
			Write(writer,"maxoverlay",maxoverlay);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						GetChilds(child ).ForEach(_chlid=>introduction.Add(ReadString(_chlid)));
						break;

					case "property":
						property=ReadString(child );
						break;

					case "value":
						GetChilds(child ).ForEach(_chlid=>value.Add(ReadFloat(_chlid)));
						break;

					case "maxoverlay":
						maxoverlay=ReadInt(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Holds only scalar fields. buffid points to another buff by its integer id, and nothing here
	/// checks that such a buff exists.
	/// </summary>
	public class Aura:Effect
	{
		///buffid
		public int buffid=0;
		///作用间隔
		public float judgeinterval=0f;
		///作用半径
		public float judgeradius=0f;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"buffid",buffid);
			Write(writer,"judgeinterval",judgeinterval);
			Write(writer,"judgeradius",judgeradius);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "buffid":
						buffid=ReadInt(child );
						break;

					case "judgeinterval":
						judgeinterval=ReadFloat(child );
						break;

					case "judgeradius":
						judgeradius=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Effect that stores one text and one amount per interval. Its fields and parsing match the
	/// AddHPInterval form.
	/// </summary>
	public class Bleed:IntervalEffect
	{
		///流血作用的第一轮变为伤害效果，说明再容前面
		public string introduction="";
		///目标每次减少流血值
		public float value=0f;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"introduction",introduction);
			Write(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						introduction=ReadString(child );
						break;

					case "value":
						value=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Has the same fields and parsing as Bleed, and the two differ only in their type.
	/// </summary>
	public class BleedPercent:IntervalEffect
	{
		///流血作用的第一轮变为伤害效果，说明再容前面
		public string introduction="";
		///目标每次减少流血值百分比
		public float value=0f;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"introduction",introduction);
			Write(writer,"value",value);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "introduction":
						introduction=ReadString(child );
						break;

					case "value":
						value=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Top-level buff record. It derives from XmlMarshaller directly and makes no base Write or
	/// Read call. Its effects are EffectInfo links that carry an effectid, not Effect objects
	/// themselves.
	/// </summary>
	public class Buff:XmlMarshaller
	{
		///id
		public int id=0;
		///具体名称（服务器使用）
		public string buffname="";
		///显示名称（客户端使用）
		public string name="";
		///影响的相对对象     join="target" invalidate-attr="{givenname:target}={target}    isn't valid enum value",
		public string target="NULL";
		///buff效果
		public readonly List<EffectInfo> effects=new List<EffectInfo>();
        public override void Write(TextWriter writer)
        {
            

			Write(writer,"id",id);
			Write(writer,"buffname",buffname);
			Write(writer,"name",name);
			Write(writer,"target",target);
        // Because target is written before this check, a rejected value leaves id, buffname, name
        // and target in the output, and effects is not written.
        if (!Enums.Relation.Contains(target)) throw new Exception ("Relation.target="+target+" isn't valid enum value");
			Write<EffectInfo>(writer,"effects",effects);
		}

        public override void Read(XmlNode xml)
        {
            
				foreach(XmlNode child in GetChilds(xml)){
					// This local shadows the name field of the class. Every assignment to the
					// field below must therefore go through this.
					String name=child .Name ;
					switch(name){



					case "id":
						id=ReadInt(child );
						break;

					case "buffname":
						buffname=ReadString(child );
						break;

					case "name":
						// Without this., the assignment would change only the local holding the
						// child's tag, and the field would stay "".
						this.name=ReadString(child );
						break;

					case "target":
						target=ReadString(child );
						break;

					case "effects":
						// Each node becomes a separate EffectInfo built by ReadObject, which is
						// given the full type name. Entries keep the order in which GetChilds
						// returns them, and duplicates are kept.
						GetChilds(child ).ForEach(_chlid=>effects.Add(ReadObject<EffectInfo>(_chlid,"xml.cfg.buff.EffectInfo")));
						break;

					}
				}
		}
	}
	/// <summary>
	/// Adds a dispersal type, checked on Write against Enums.DisperseType, and maxnum, read as an
	/// integer and 0 when absent.
	/// </summary>
	public class Disperse:Effect
	{
		///驱散类型join="dispersetype" invalidate-attr="{givenname:dispersetype}={dispersetype}    isn't valid enum value"
		public string dispersetype="NULL";
		///一次驱散量
		public int maxnum=0;
        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            

			Write(writer,"dispersetype",dispersetype);
        // The check follows the write of dispersetype, so a failure leaves maxnum unwritten.
        if (!Enums.DisperseType.Contains(dispersetype)) throw new Exception ("DisperseType.dispersetype="+dispersetype+" isn't valid enum value");
			Write(writer,"maxnum",maxnum);
		}

        public override void Read(XmlNode xml)
        {
            base.Read(xml);
            

				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "dispersetype":
						dispersetype=ReadString(child );
						break;

					case "maxnum":
						maxnum=ReadInt(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Abstract base for every effect kind in this file, so only its subclasses can be created. A
	/// subclass extends Write and Read by calling these first and then handling its own element
	/// names.
	/// </summary>
	public abstract class Effect:XmlMarshaller
	{
		///id
		public int id=0;
		///名称
		public string name="";
		///buff组id(相同的buff互相顶替
		public int groupid=0;
		///buff优先级(相同分数较低的顶替较高的
		public int priority=0;
		///命中概率	(文档写的是%数，但服务器并没有用。策划用几位数表示几%)
		public float hitrate=0f;
		///是否显示图标
		public bool showicon=false;
		///是否有害buff
		public bool isharmful=false;
		///是否可以驱散
		public bool candisperse=false;
		///icon类型，定义具体效果类buff的icon图标
		public string icontype="";
		///判定是否会被免疫
		public bool isresist=false;
		///公用buff的id
		public int commoneffectid=0;
		///显示优先级
		public int displaypriority=0;
		///是否是独立的buff
		public bool ispersistent=false;
        public override void Write(TextWriter writer)
        {
            

			Write(writer,"id",id);
			Write(writer,"name",name);
			Write(writer,"groupid",groupid);
			Write(writer,"priority",priority);
			Write(writer,"hitrate",hitrate);
			Write(writer,"showicon",showicon);
			Write(writer,"isharmful",isharmful);
			Write(writer,"candisperse",candisperse);
			Write(writer,"icontype",icontype);
			Write(writer,"isresist",isresist);
			Write(writer,"commoneffectid",commoneffectid);
			Write(writer,"displaypriority",displaypriority);
			Write(writer,"ispersistent",ispersistent);
		}

        public override void Read(XmlNode xml)
        {
            
				foreach(XmlNode child in GetChilds(xml)){
					// This local hides the name field, which is why the name case below assigns
					// through this.
					String name=child .Name ;
					switch(name){



					case "id":
						id=ReadInt(child );
						break;

					case "name":
						this.name=ReadString(child );
						break;

					case "groupid":
						groupid=ReadInt(child );
						break;

					case "priority":
						priority=ReadInt(child );
						break;

					case "hitrate":
						hitrate=ReadFloat(child );
						break;

					case "showicon":
						showicon=ReadBool(child );
						break;

					case "isharmful":
						isharmful=ReadBool(child );
						break;

					case "candisperse":
						candisperse=ReadBool(child );
						break;

					case "icontype":
						icontype=ReadString(child );
						break;

					case "isresist":
						isresist=ReadBool(child );
						break;

					case "commoneffectid":
						commoneffectid=ReadInt(child );
						break;

					case "displaypriority":
						displaypriority=ReadInt(child );
						break;

					case "ispersistent":
						ispersistent=ReadBool(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Links a buff to one effect: effectid names the effect, and endconditiontype and duration
	/// describe how the effect ends.
	/// </summary>
	public class EffectInfo:XmlMarshaller
	{
		///效果
		public int effectid=0;
		///效果描述
		public string description="";
		///结束条件类型join="endconditiontype" invalidate-attr="{givenname:endconditiontype}={endconditiontype}    isn't valid enum value"
		public string endconditiontype="NULL";
		///报错只有持续类条件要求
		public readonly List<float> duration=new List<float>();
        public override void Write(TextWriter writer)
        {
            

			Write(writer,"effectid",effectid);
			Write(writer,"description",description);
			Write(writer,"endconditiontype",endconditiontype);
        // The check follows the write of endconditiontype, so a failure leaves duration unwritten.
        // As with the other enum strings, Read does not check this value.
        if (!Enums.EndCondition.Contains(endconditiontype)) throw new Exception ("EndCondition.endconditiontype="+endconditiontype+" isn't valid enum value");
			Write<float>(writer,"duration",duration);
		}

        public override void Read(XmlNode xml)
        {
            
				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "effectid":
						effectid=ReadInt(child );
						break;

					case "description":
						description=ReadString(child );
						break;

					case "endconditiontype":
						endconditiontype=ReadString(child );
						break;

					case "duration":
						// Read accepts any number of entries, including none, whatever
						// endconditiontype holds, and Write does not compare the length with the
						// end condition.
						GetChilds(child ).ForEach(_chlid=>duration.Add(ReadFloat(_chlid)));
						break;

					}
				}
		}
	}
}
