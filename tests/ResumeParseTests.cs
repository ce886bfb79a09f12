using DravoNex.renveTra.Entities;
using DravoNex.renveTra.ParseCore;
using Xunit;

namespace DravoNex.Tests
{
    /// <summary>A resume text through the parse core and the string engine of DravoNex.renveTra.ParseEngine (config/ParseEngine.config).</summary>
    public class ResumeParseTests
    {
        const string Text = "个人简历\n姓名：张三\n性别：男\n出生日期：1988年5月12日\n手机：13812345678\n电子邮件：zhangsan@example.com\n" +
            "学历：本科\n期望职位：软件工程师\n工作经历\n2012/07 - 2017/06 某某科技有限公司 软件工程师\n负责系统开发。\n自我评价\n认真负责。\n";

        [Fact]
        public void TextParse_FillsTheResumeFields()
        {
            Resume resume = new TextResumeDetailParse().Parse(Text);
            Assert.Equal("张三", resume.Name);
            Assert.Equal("13812345678", resume.MobilePhone);
            Assert.Equal("zhangsan@example.com", resume.Email);
        }

        [Fact]
        public void TextParse_WithoutLabels_FallsBackToTheFirstCharactersAsName()
        {
            Resume resume = new TextResumeDetailParse().Parse("ab");
            Assert.Equal("ab", resume.Name);
            Assert.Equal("", resume.MobilePhone);
        }
    }
}
