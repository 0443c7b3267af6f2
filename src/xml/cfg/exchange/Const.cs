/*
 * Exchange limits kept as compile-time constants; Write emits nothing and Read walks the children
 * without a single case, so no XML content changes any value here.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.exchange
{
    //!!!!!!!!!!!请不要修改该文件的任何内容!!!!!!!!!!!

    public class Const : XmlMarshaller
    {
        public const int MAX_EXCHANGE_ITEM_NUM = 50; // 每个玩家最大挂单物品数量
        /// <summary>
        /// The saved and shown log limits are separate: up to 200 entries kept against 50
        /// displayed.
        /// </summary>
        public const int MAX_EXCHANGE_SAVE_LOG_NUM = 200;
        public const int MAX_EXCHANGE_SHOW_LOG_NUM = 50;
        public const int BUY_COST_CURRENTCY_TYPE = 10200002; // 货币类型（仙晶）
        public const int NUM_OF_PAGE = 20; // 每页上限
        public const int DEFAULT_SORT_TYPE = 0; // 默认排序类型
        public const int DEFAULT_SORT_ORDER = 1; // 默认排序方式
        public const int OPEN_LEVEL = 0; // 开启等级
        /// <summary>
        /// Held as a fraction: 0.05 is five percent.
        /// </summary>
        public const float EXCHANGE_TAX = 0.05f; // 市场交易税
        /// <summary>
        /// 172800 seconds is 48 hours.
        /// </summary>
        public const int EXCHANGE_UNSHELVE_TIME = 172800; // 下架后预留时间(单位秒)
        public const int UNSHELVE_MAILID = 17; // 市场下架邮件id


        public override void Write(TextWriter _1)
        {
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                }
            }
        }
    }
}
