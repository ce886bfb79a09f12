namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 证件类型
    /// </summary>
    public enum IdType
    {
        /// <summary>
        /// 身份证
        /// </summary>
        身份证,
        /// <summary>
        /// 护照
        /// </summary>
        护照,
        /// <summary>
        /// 营业执照
        /// </summary>
        营业执照,
        /// <summary>
        /// 其他
        /// </summary>
        Other,
        /// <summary>
        /// 军官证
        /// </summary>
        Officer,
        /// <summary>
        /// 港澳通行证
        /// </summary>
        Chihi,
        /// <summary>
        /// 身份证
        /// </summary>
        IDCard = 身份证,
        /// <summary>
        /// 护照
        /// </summary>
        Passport = 护照
    }
}
