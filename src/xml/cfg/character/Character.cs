/*
 * Holds the XML records for a character's display model and its ground shadow. Each Write emits
 * fields by name and rejects enum strings not found in their Enums set, and each Read fills the
 * fields from the child elements whose names match.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.character
{
	/// <summary>
	/// Top-level record that calls no base Write or Read. Its two enum-like strings, modeltype and
	/// aperturecolor, are read as free text and checked only when written.
	/// </summary>
	public class Model:XmlMarshaller
	{
		///模型类型join="modeltype" invalidate-attr="{givenname:modeltype}={modeltype}    isn't valid enum value"
		public string modeltype="NULL";
		///模型名称
		public string modelname="";
		///头像图标
		public string headicon="";
		///大头像
		public string portrait="";
		///模型路径
		public string modelpath="";
		///avatar资源id
		public string avatarid="";
		///包围球半径
		public float bodyradius=0f;
		///包围球高度
		public float bodyheight=0f;
		///头顶高度(插值)
		public float namehighshift=0f;
		///模型缩放比例
		public float modelscale=0f;
		///ui中模型显示缩放（所有都加1后与此值相乘）
		public float uimodelscalemodify=0f;
		///光圈颜色join="aperturecolor" invalidate-attr="{givenname:aperturecolor}={aperturecolor}    isn't valid enum value"
		public string aperturecolor="NULL";
		///光圈大小
		public float aperturescale=0f;
        public override void Write(TextWriter writer)
        {
            

		Write(writer,"modeltype",modeltype);
        // This check runs right after modeltype is written, so a failure leaves only modeltype in
        // the output.
        if (!Enums.ModelType.Contains(modeltype)) throw new Exception ("ModelType.modeltype="+modeltype+" isn't valid enum value");
			Write(writer,"modelname",modelname);
			Write(writer,"headicon",headicon);
			Write(writer,"portrait",portrait);
			Write(writer,"modelpath",modelpath);
			Write(writer,"avatarid",avatarid);
			Write(writer,"bodyradius",bodyradius);
			Write(writer,"bodyheight",bodyheight);
			Write(writer,"namehighshift",namehighshift);
			Write(writer,"modelscale",modelscale);
			Write(writer,"uimodelscalemodify",uimodelscalemodify);
			Write(writer,"aperturecolor",aperturecolor);
        // This second check is reached only if modeltype passed. When it throws, every field
        // through aperturecolor has already been written and aperturescale has not.
        if (!Enums.ApertureColorType.Contains(aperturecolor)) throw new Exception ("ApertureColorType.aperturecolor="+aperturecolor+" isn't valid enum value");
			Write(writer,"aperturescale",aperturescale);
		}

        public override void Read(XmlNode xml)
        {
            
				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "modeltype":
						modeltype=ReadString(child );
						break;

					case "modelname":
						modelname=ReadString(child );
						break;

					case "headicon":
						headicon=ReadString(child );
						break;

					case "portrait":
						portrait=ReadString(child );
						break;

					case "modelpath":
						modelpath=ReadString(child );
						break;

					case "avatarid":
						avatarid=ReadString(child );
						break;

					case "bodyradius":
						bodyradius=ReadFloat(child );
						break;

					case "bodyheight":
						bodyheight=ReadFloat(child );
						break;

					case "namehighshift":
						namehighshift=ReadFloat(child );
						break;

					case "modelscale":
						modelscale=ReadFloat(child );
						break;

					case "uimodelscalemodify":
						uimodelscalemodify=ReadFloat(child );
						break;

					case "aperturecolor":
						aperturecolor=ReadString(child );
						break;

					case "aperturescale":
						aperturescale=ReadFloat(child );
						break;

					}
				}
		}
	}
	/// <summary>
	/// Shadow record holding a path, a flag and a nested scale object. scale has no initializer, so
	/// it keeps the default of its type unless a scale element is read.
	/// </summary>
	public class shadow:XmlMarshaller
	{
		///未用路径暂无
		public string modelpath="";
		///是否需要接地阴影
		public bool bneedshadow=false;
		///缩放比(xyz)
		public xml.cfg.map.Vector3 scale;
        public override void Write(TextWriter writer)
        {
            

			Write(writer,"modelpath",modelpath);
			Write(writer,"bneedshadow",bneedshadow);
			Write(writer,"scale",scale);
		}

        public override void Read(XmlNode xml)
        {
            
				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					case "modelpath":
						modelpath=ReadString(child );
						break;

					case "bneedshadow":
						bneedshadow=ReadBool(child );
						break;

					case "scale":
					// Unlike the scalar cases, this case builds a nested object through
					// ReadObject, which is given the full Vector3 type name.
					scale=ReadObject<xml.cfg.map.Vector3>(child,"xml.cfg.map.Vector3");
						break;

					}
				}
		}
	}
}
