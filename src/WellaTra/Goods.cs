/*
 * Holds one goods entry. The constructor fixes name, count, id, registered id and price, which
 * have getters only. Icon, description, push info and type start unset (null or 0) and are filled
 * through the setters.
 */
namespace WellaTra
{
    /// <summary>
    /// One item of the platform's goods list (goods/goodslist.json); the setters return the goods so
    /// calls can be chained.
    /// </summary>
    public class Goods
    {
        private string goodsName;
        private int goodsNumber;
        private string goodsId;
        private string goodsRegisterId;
        private double goodsPrice;
        private string goodsIcon;
        private string goodsDescribe;
        private string pushInfo;
        private int type;

        /// <summary>
        /// No argument is checked; null strings and any count or price are stored as given.
        /// </summary>
        public Goods(string goodsName, int goodsNumber, string goodsId, string goodsRegisterId, double goodsPrice)
        {
            this.goodsName = goodsName;
            this.goodsNumber = goodsNumber;
            this.goodsId = goodsId;
            this.goodsRegisterId = goodsRegisterId;
            this.goodsPrice = goodsPrice;
        }

        public string getGoodsName() { return goodsName; }
        public int getGoodsNumber() { return goodsNumber; }
        public string getGoodsId() { return goodsId; }
        public string getGoodsRegisterId() { return goodsRegisterId; }
        public double getGoodsPrice() { return goodsPrice; }
        public string getGoodsIcon() { return goodsIcon; }
        public Goods setGoodsIcon(string goodsIcon) { this.goodsIcon = goodsIcon; return this; }
        public string getGoodsDescribe() { return goodsDescribe; }
        public Goods setGoodsDescribe(string goodsDescribe) { this.goodsDescribe = goodsDescribe; return this; }
        public string getPushInfo() { return pushInfo; }
        public Goods setPushInfo(string pushInfo) { this.pushInfo = pushInfo; return this; }
        public int getType() { return type; }
        public Goods setType(int type) { this.type = type; return this; }
    }
}
