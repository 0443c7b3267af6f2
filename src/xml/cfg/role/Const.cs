/*
 * Exposes compile-time constants only. Write emits nothing and Read walks the children without
 * storing anything, so XML can't change these values and editing them means recompiling.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class Const : XmlMarshaller {
        public const int MAX_LEVEL = 150;
        public const float PLAYER_SELECT_TARGET_RADIUS = 15;
        public const float PLAYER_LOSE_TARGET_RADIUS = 20;
        public const int SMART_ATTACK = 1;
        public const int LOCAL_NAVMESH = 1;
        public override void Write(TextWriter _1) {
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    default:
                            break;
                };
            }
        }
    }
}
