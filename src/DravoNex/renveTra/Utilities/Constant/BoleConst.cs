namespace DravoNex.renveTra.Utilities.Constant
{
    /// <summary>
    /// 伯乐常量 (Instances.BoleConstInstance)
    /// </summary>
    public class BoleConst
    {
        /// <summary>
        /// 简历姓名被替换时姓名中带的标记: 列表里显示伯乐编号代替姓名
        /// </summary>
        public readonly string 邦永姓名简历替换 = "邦永姓名简历替换";
    }
}
