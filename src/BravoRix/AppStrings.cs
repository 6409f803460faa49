namespace BravoRix
{
    /// <summary>
    /// Names of the ListInfo2Form tabs that OnListInfo2TabPageChanged compares with the Text of
    /// the selected tab; each one equals the Text the designer gives that tab.
    /// </summary>
    public static class AppStrings
    {
        public const string 商城物品 = "商城编辑器";//tabPage_ShopList

        public static readonly string 物品规则 = StringLookup.MessageTable.GetString(55150);//tabPage_ItemRuler

        public static readonly string 套装属性 = StringLookup.MessageTable.GetString(55162);//tabPage_SuitSys

        /// <summary>
        /// No tab carries this name, so its branch is never taken.
        /// </summary>
        public const string 宝箱物品 = "宝箱物品";

        public const string 物品详解 = "备注";//tabPage_ItemRemark

        public const string 技能相关物品 = "装备技能威力";

        public const string 内挂捡取过滤物品 = "内挂捡取";

        public const string 开箱子 = "制衣";//tabPage4

        public static readonly string 合成配方 = StringLookup.MessageTable.KX0HrYNeb(55238);//tabPage5

        public static readonly string 回收列表 = StringLookup.MessageTable.KX0HrYNeb(55250);//tabPage6
    }
}
