namespace BravoRix
{
    /// <summary>
    /// 物品类型。
    /// </summary>
    public enum StdMode
    {
        /// <summary>
		/// 食品
		/// </summary>
		FOOD = 1,

        /// <summary>
        /// 计次使用
        /// </summary>
        USE_COUNTER = 2,

        /// <summary>
        /// 技巧
        /// </summary>
        SCROLL = 3,

        /// <summary>
        /// 技能书
        /// </summary>
        SKILLBOOK = 4,

        /// <summary>
        /// 武器单手
        /// </summary>
        WEAPON_SINGLE = 5,

        /// <summary>
        /// 武器双手
        /// </summary>
        WEAPON_PAIR = 6,

        /// <summary>
        /// 世界对话
        /// </summary>
        WORLD_CHAT = 7,

        /// <summary>
        /// 男衣服
        /// </summary>
        CLOTHES_MALE = 10,

        /// <summary>
        /// 女衣服
        /// </summary>
        CLOTHES_FEMALE = 11,

        /// <summary>
        /// 头盔
        /// </summary>
        HELMET = 15,

        /// <summary>
        /// 蓑衣
        /// </summary>
        RAIN_HAT = 16,

        /// <summary>
        /// 项链一
        /// </summary>
        NECKLACE_1 = 19,

        /// <summary>
        /// 项链二
        /// </summary>
        NECKLACE_2 = 20,

        /// <summary>
        /// 项链三
        /// </summary>
        NECKLACE_3 = 21,

        /// <summary>
        /// 戒指一
        /// </summary>
        RING_1 = 22,

        /// <summary>
        /// 戒指二
        /// </summary>
        RING_2 = 23,

        /// <summary>
        /// 称号一
        /// </summary>
        CALL_1 = 24,

        /// <summary>
        /// 货币
        /// </summary>
        CURRENCY = 25,

        /// <summary>
        /// 称号二
        /// </summary>
        CALL_2 = 26,

        /// <summary>
        /// 跑马灯
        /// </summary>
        HORSE_BOARD = 28,

        /// <summary>
        /// 翅膀
        /// </summary>
        ANGEL = 29,

        /// <summary>
        /// 纪念章
        /// </summary>
        MEDAL = 30,

        /// <summary>
        /// 特殊荣誉
        /// </summary>
        TOKEN = 31,

        /// <summary>
        /// 肉
        /// </summary>
        MEAT = 40,

        /// <summary>
        /// 强花石
        /// </summary>
        ENCHANT_STONE = 41,

        /// <summary>
        /// 可见性铭文
        /// </summary>
        VISIBILITY = 42,

        /// <summary>
        /// 石头
        /// </summary>
        STONE = 43,

        /// <summary>
        /// 祖玛庙弹
        /// </summary>
        ZUMA = 44,

        /// <summary>
        /// 骰子
        /// </summary>
        DICE = 45,

        /// <summary>
        /// 盾牌
        /// </summary>
        SHIELD = 48,

        /// <summary>
        /// 智能复活装置
        /// </summary>
        SMART_STONE = 49,

        /// <summary>
        /// 铭文（战略）
        /// </summary>
        TACTICS = 51,

        /// <summary>
        /// 神圣铭文（神灵铭文）
        /// </summary>
        GOD_STONE = 53,

        /// <summary>
        /// 特效铭文(1)
        /// </summary>
        U_STONE_1 = 55,

        /// <summary>
        /// 特效铭文(2)
        /// </summary>
        U_STONE_2 = 56,

        /// <summary>
        /// 特效铭文(3)
        /// </summary>
        U_STONE_3 = 57,

        /// <summary>
        /// 特效铭文(4)
        /// </summary>
        U_STONE_4 = 58,

        /// <summary>
        /// 特效铭文(5)
        /// </summary>
        U_STONE_5 = 59,

        /// <summary>
        /// 鞋子
        /// </summary>
        BOOTS = 62,

        /// <summary>
        /// 灵魂宝石
        /// </summary>
        GEM_STONE = 63,

        /// <summary>
        /// 腰带
        /// </summary>
        BELT = 64,

        /// <summary>
        /// 战鼓
        /// </summary>
        DRUM = 65
    }

}
