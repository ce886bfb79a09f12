/*
 * Toolbar reminder kinds numbered from 1, each tagged with a Remark prompt asking the user to
 * click here to set up that area.
 */
namespace DravoNex.renveTra.HR.API
{
    using DravoNex.renveTra.Entities;

    public enum ToolBarRemindType
    {
        /// <summary>
        /// The \r\n sequences in each Remark break the prompt across lines.
        /// </summary>
        [Entities.Remark("若需要设置邮箱、面试官、面试\r\n点、公司信息、邮件模板和提醒小\r\n精灵，请点击这里！")]
        HRBase = 1,
        [Entities.Remark("若需要设置邮箱和邮箱过滤，请\r\n点击这里！")]
        ResumeImport = 2,
        [Entities.Remark("若需要关联招聘网站，请点击这\r\n里！")]
        PositionPublication = 3,
        [Entities.Remark("若需要关联“招聘网站”和设置\r\n“邮箱”，请点击这里！")]
        OnlineResume = 4,
        [Entities.Remark("新加入“58同城”免费人才网。\r\n点击这里关联，开启免费招聘。")]
        New58TongCheng = 5,
        [Entities.Remark("若需要设置人才库的分类和标签，\r\n请点击这里！")]
        Talent = 6
    }
}
