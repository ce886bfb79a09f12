namespace DravoNex.renveTra.Entities.Keys
{
    /// <summary>
    /// 查看简历模板 (ResV2.查看简历) 中的占位与标记.
    /// 占位写作 【键】: 既按原文替换, 也可当作正则找到它自己.
    /// 带 {0} 的是正则, 找到 value 属性为该键 (加序号) 的标签, 用来隐藏没有内容的一栏.
    /// </summary>
    public static class VariableSign
    {
        /// <summary>
        /// 当前行的背景色
        /// </summary>
        public const string BackgroundColorCurSingleRow = @"#FFFFFF";

        /// <summary>
        /// 相间行的背景色
        /// </summary>
        public const string BackgroundColorForCurSingleRow = @"#F5F5F5";

        /// <summary>
        /// 模板中的占位 【Brljxx_yhq】
        /// </summary>
        public const string Brljxx_yhqVariable = @"【Brljxx_yhq】";

        /// <summary>
        /// 键: 模板中的占位为 【Bzxx_yhq】, 所在栏的 value 属性为 Bzxx_yhq
        /// </summary>
        public const string Bzxx_yhqVariable = @"Bzxx_yhq";

        /// <summary>
        /// 模板中的占位 【Email_yhq】
        /// </summary>
        public const string Email_yhqVariable = @"【Email_yhq】";

        /// <summary>
        /// 包含某个键的标签 ({0} 为键)
        /// </summary>
        public const string EnterVariable = @"<[^<>]*?value=""{0}""[^<>]*?>";

        /// <summary>
        /// 模板中的占位 【Gryjxx_yhq】
        /// </summary>
        public const string Gryjxx_yhqVariable = @"【Gryjxx_yhq】";

        /// <summary>
        /// 模板中的占位 【Gxrq】
        /// </summary>
        public const string GxrqVariable = @"【Gxrq】";

        /// <summary>
        /// 模板中的占位 【GysName_yhq】
        /// </summary>
        public const string GysName_yhqVariable = @"【GysName_yhq】";

        /// <summary>
        /// 第 {0} 条记录中的 gysmc 标签
        /// </summary>
        public const string GysmcVariable = @"<[^<>]*?value=""gysmc{0}""[^<>]*?>";

        /// <summary>
        /// 模板中的占位 【Gzjl_yhq】
        /// </summary>
        public const string Gzjl_yhqVariable = @"【Gzjl_yhq】";

        /// <summary>
        /// 模板中的占位 【Gzlx】
        /// </summary>
        public const string GzlxVariable = @"【Gzlx】";

        /// <summary>
        /// 模板中的占位 【Gzqjms_yhq】
        /// </summary>
        public const string Gzqjms_yhqVariable = @"【Gzqjms_yhq】";

        /// <summary>
        /// 模板中的占位 【Gzqjname_yhq】
        /// </summary>
        public const string Gzqjname_yhqVariable = @"【Gzqjname_yhq】";

        /// <summary>
        /// 模板中的占位 【Jlbh_yhq】
        /// </summary>
        public const string Jlbh_yhqVariable = @"【Jlbh_yhq】";

        /// <summary>
        /// 模板中的占位 【Jllxr_yhq】
        /// </summary>
        public const string Jllxr_yhqVariable = @"【Jllxr_yhq】";

        /// <summary>
        /// 模板中的占位 【Jlqy】
        /// </summary>
        public const string JlqyVariable = @"【Jlqy】";

        /// <summary>
        /// 模板中的占位 【Jlxzqd】
        /// </summary>
        public const string JlxzqdVariable = @"【Jlxzqd】";

        /// <summary>
        /// 模板中的占位 【Jyjl_yhq】
        /// </summary>
        public const string Jyjl_yhqVariable = @"【Jyjl_yhq】";

        /// <summary>
        /// 模板中的占位 【Jylx】
        /// </summary>
        public const string JylxVariable = @"【Jylx】";

        /// <summary>
        /// 模板中的占位 【Jyqjms_yhq】
        /// </summary>
        public const string Jyqjms_yhqVariable = @"【Jyqjms_yhq】";

        /// <summary>
        /// 模板中的占位 【Jyqjname_yhq】
        /// </summary>
        public const string Jyqjname_yhqVariable = @"【Jyqjname_yhq】";

        /// <summary>
        /// 第 {0} 条记录中的 jysj 标签
        /// </summary>
        public const string JysjVariable = @"<[^<>]*?value=""jysj{0}""[^<>]*?>";

        /// <summary>
        /// 模板中的占位 【Msap】
        /// </summary>
        public const string MsapVariable = @"【Msap】";

        /// <summary>
        /// 第 {0} 条记录中的 msmc 标签
        /// </summary>
        public const string MsmcVariable = @"<[^<>]*?value=""msmc{0}""[^<>]*?>";

        /// <summary>
        /// 模板中的占位 【Mssj_yhq】
        /// </summary>
        public const string Mssj_yhqVariable = @"【Mssj_yhq】";

        /// <summary>
        /// 模板中的占位 【Mssjbz】
        /// </summary>
        public const string MssjbzVariable = @"【Mssjbz】";

        /// <summary>
        /// 模板中的占位 【Name_yhq】
        /// </summary>
        public const string Name_yhqVariable = @"【Name_yhq】";

        /// <summary>
        /// 模板中的占位 【Phone_yhq】
        /// </summary>
        public const string Phone_yhqVariable = @"【Phone_yhq】";

        /// <summary>
        /// 键: 模板中的占位为 【Px_yhq】, 所在栏的 value 属性为 Px_yhq
        /// </summary>
        public const string Px_yhqVariable = @"Px_yhq";

        /// <summary>
        /// 键: 模板中的占位为 【Pxgzjn】, 所在栏的 value 属性为 Pxgzjn
        /// </summary>
        public const string PxgzjnVariable = @"Pxgzjn";

        /// <summary>
        /// 模板中的占位 【Qzfxx_yhq】
        /// </summary>
        public const string Qzfxx_yhqVariable = @"【Qzfxx_yhq】";

        /// <summary>
        /// 模板中的占位 【Shgx】
        /// </summary>
        public const string ShgxVariable = @"【Shgx】";

        /// <summary>
        /// 模板中的占位 【Sj_yhq】
        /// </summary>
        public const string Sj_yhqVariable = @"【Sj_yhq】";

        /// <summary>
        /// 模板中的占位 【Sxxmqntq】
        /// </summary>
        public const string SxxmqntqVariable = @"【Sxxmqntq】";

        /// <summary>
        /// 模板中的占位 【Tel_yhq】
        /// </summary>
        public const string Tel_yhqVariable = @"【Tel_yhq】";

        /// <summary>
        /// 模板中的占位 【XxName_yhq】
        /// </summary>
        public const string XxName_yhqVariable = @"【XxName_yhq】";

        /// <summary>
        /// 第 {0} 条记录中的 xxmc 标签
        /// </summary>
        public const string XxmcVariable = @"<[^<>]*?value=""xxmc{0}""[^<>]*?>";

        /// <summary>
        /// 模板中的占位 【Yhq_ch_mssj】
        /// </summary>
        public const string Yhq_ch_mssjVariable = @"【Yhq_ch_mssj】";

        /// <summary>
        /// 模板中的占位 【Yhq_gysmc】
        /// </summary>
        public const string Yhq_gysmcVariable = @"【Yhq_gysmc】";

        /// <summary>
        /// 模板中的占位 【Yhq_gzjl】
        /// </summary>
        public const string Yhq_gzjlVariable = @"【Yhq_gzjl】";

        /// <summary>
        /// 模板中的占位 【Yhq_gzjlxh】
        /// </summary>
        public const string Yhq_gzjlxhVariable = @"【Yhq_gzjlxh】";

        /// <summary>
        /// 模板中的占位 【Yhq_gzjlxh_dc】
        /// </summary>
        public const string Yhq_gzjlxh_dcVariable = @"【Yhq_gzjlxh_dc】";

        /// <summary>
        /// 模板中的占位 【Yhq_jyjl】
        /// </summary>
        public const string Yhq_jyjlVariable = @"【Yhq_jyjl】";

        /// <summary>
        /// 模板中的占位 【Yhq_jyjlxh】
        /// </summary>
        public const string Yhq_jyjlxhVariable = @"【Yhq_jyjlxh】";

        /// <summary>
        /// 模板中的占位 【Yhq_jyjlxh_dc】
        /// </summary>
        public const string Yhq_jyjlxh_dcVariable = @"【Yhq_jyjlxh_dc】";

        /// <summary>
        /// 模板中的占位 【Yhq_jysj】
        /// </summary>
        public const string Yhq_jysjVariable = @"【Yhq_jysj】";

        /// <summary>
        /// 模板中的占位 【Yhq_mssjd_ch】
        /// </summary>
        public const string Yhq_mssjd_chVariable = @"【Yhq_mssjd_ch】";

        /// <summary>
        /// 模板中的占位 【Yhq_shgx】
        /// </summary>
        public const string Yhq_shgxVariable = @"【Yhq_shgx】";

        /// <summary>
        /// 模板中的占位 【Yhq_td_bg】
        /// </summary>
        public const string Yhq_td_bgVariable = @"【Yhq_td_bg】";

        /// <summary>
        /// 模板中的占位 【Yhq_td_bg_gray】
        /// </summary>
        public const string Yhq_td_bg_grayVariable = @"【Yhq_td_bg_gray】";

        /// <summary>
        /// 模板中的占位 【Yhq_xxmc】
        /// </summary>
        public const string Yhq_xxmcVariable = @"【Yhq_xxmc】";

        /// <summary>
        /// 模板中的占位 【Yhq_zwsjd】
        /// </summary>
        public const string Yhq_zwsjdVariable = @"【Yhq_zwsjd】";

        /// <summary>
        /// 键: 模板中的占位为 【YyjnXxsq】, 所在栏的 value 属性为 YyjnXxsq
        /// </summary>
        public const string YyjnXxsqVariable = @"YyjnXxsq";

        /// <summary>
        /// 键: 模板中的占位为 【Zwpj】, 所在栏的 value 属性为 Zwpj
        /// </summary>
        public const string ZwpjVariable = @"Zwpj";

        /// <summary>
        /// 第 {0} 条记录中的 zwsjd 标签
        /// </summary>
        public const string ZwsjdVariable = @"<[^<>]*?value=""zwsjd{0}""[^<>]*?>";

        /// <summary>
        /// 模板中的占位 【Zwz_yhq】
        /// </summary>
        public const string Zwz_yhqVariable = @"【Zwz_yhq】";

        /// <summary>
        /// 键: 模板中的占位为 【Zyjn】, 所在栏的 value 属性为 Zyjn
        /// </summary>
        public const string ZyjnVariable = @"Zyjn";
    }
}
