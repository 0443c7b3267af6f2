/*
 * Holds fixed limits and prices as compile-time constants, so they never come from XML. Write
 * emits nothing, and Read's switch has no cases, so every child element is ignored.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.chat
{
	public class Const:XmlMarshaller
	{
		///跨服聊天消息最大字节数
		public const int MAX_TEXT_SIZE=40;
		///跨服聊天语音消息部分最大字节数
		public const int MAX_VOICE_SIZE=100000;
		///跨服聊天图片分享部分最大字节数
		public const int MAX_IMAGE_SIZE=300000;
		///刷新单个表情元宝花费
		public const int FACE_PRICE=68;
		///跨服聊天置顶频道一次元宝花费
		public const int TOP_CHANNEL_PRICE=100;
        public override void Write(TextWriter writer)
        {
            

		}

        public override void Read(XmlNode xml)
        {
            
				foreach(XmlNode child in GetChilds(xml)){
					String name=child .Name ;
					switch(name){



					}
				}
		}
	}
}
