/*
 * One entry of the enhancedata list in JadeEnhance, which reads it through ReadObject. It holds an
 * id, a name, a nested Currency cost, a min/max pair and two critical values, written in
 * declaration order and read back by child element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 宝石强化表
     * 
     */
    public class JadeEnhanceData : XmlMarshaller
    {
        public int enhancetypeid = 0;//强化类型ID
        public string enhancetypename = "";//强化类型名
        /// <summary>
        /// Nested Currency object. It keeps its declared default if the element is missing;
        /// otherwise Read replaces it with whatever ReadObject returns.
        /// </summary>
        public xml.cfg.cmd.condition.Currency currency = default(xml.cfg.cmd.condition.Currency);//货币消耗
        /// <summary>
        /// Neither Read nor Write checks that minbonus is at most maxbonus; whatever the XML holds
        /// is kept as is.
        /// </summary>
        public int minbonus = 0;//强化下限
        public int maxbonus = 0;//强化上限
        public float criticalrate = 0;//暴击几率
        public int criticalvalue = 0;//暴击加值

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "enhancetypeid", enhancetypeid);
            XmlMarshaller.Write(_1, "enhancetypename", enhancetypename);
            XmlMarshaller.Write(_1, "currency", (XmlMarshaller)currency);
            XmlMarshaller.Write(_1, "minbonus", minbonus);
            XmlMarshaller.Write(_1, "maxbonus", maxbonus);
            XmlMarshaller.Write(_1, "criticalrate", criticalrate);
            XmlMarshaller.Write(_1, "criticalvalue", criticalvalue);
        }

        override public void Read(XmlNode _1)
        {
            // Element order in the XML does not matter here, because each child is dispatched by
            // name alone.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "enhancetypeid":
                        this.enhancetypeid = XmlMarshaller.ReadInt(_2);
                        break;

                    case "enhancetypename":
                        this.enhancetypename = XmlMarshaller.ReadString(_2);
                        break;

                    case "currency":
                        this.currency = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Currency>(_2, "xml.cfg.cmd.condition.Currency");
                        break;

                    case "minbonus":
                        this.minbonus = XmlMarshaller.ReadInt(_2);
                        break;

                    case "maxbonus":
                        this.maxbonus = XmlMarshaller.ReadInt(_2);
                        break;

                    case "criticalrate":
                        this.criticalrate = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "criticalvalue":
                        this.criticalvalue = XmlMarshaller.ReadInt(_2);
                        break;



                }
            }
        }
    }
}
