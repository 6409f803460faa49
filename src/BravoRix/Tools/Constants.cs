namespace BravoRix.Tools
{
    /// <summary>
    /// Keys that name the configuration tables.
    /// </summary>
    class Constants
    {
        //配置表key标识
        public enum TeconfigDomainKey {
            /// <summary>
            /// 主配置表
            /// </summary>
            tjconfig,
            /// <summary>
            /// 战力
            /// </summary>
            fightpower
        };
    }
}
