/*
 * Spawn rule for a currency dungeon: a monster-id-to-count map, a region id and a patrol
 * description, written and read as named XML elements.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 货币副本刷怪信息
    /// </summary>
    public class CurrencyMonsterRef: XmlMarshaller {
        /// <summary>
        /// 刷怪规则(怪物id, 数量)
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<int, int> monsters = new System.Collections.Generic.Dictionary<int, int>();

        /// <summary>
        /// 副本主区id
        /// </summary>
        public int regionid = 0;

        /// <summary>
        /// 巡逻点
        /// </summary>
        public xml.cfg.map.PatrolInfo patrol;

        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write<int, int>(_w, "monsters", this.monsters);
            XmlMarshaller.Write(_w, "regionid", this.regionid);
            XmlMarshaller.Write(_w, "patrol", this.patrol);
        }

        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "monsters":
                        // Each child of "monsters" must hold one "key" and one "value" child, both
                        // read as ints; Dictionary.Add throws on a repeated monster id, so a
                        // duplicate aborts the load.
                        XmlMarshaller.GetChilds(__n).ForEach(_1 => this.monsters.Add(XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(_1, "key")), XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(_1, "value"))));
                        break;
                    case "regionid":
                        this.regionid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "patrol":
                        // patrol goes through ReadDynamicObject with only the namespace
                        // "xml.cfg.map" instead of a full type name, unlike the ReadObject calls
                        // elsewhere.
                        this.patrol = XmlMarshaller.ReadDynamicObject<xml.cfg.map.PatrolInfo>(__n, "xml.cfg.map");
                        break;
                }
            }
        }
    }
}
