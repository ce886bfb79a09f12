// Stand-in for the ResV2 resources: no .resx or image file shipped. Images are blank placeholders
// (PlaceholderImage, sized as the name or the clipping code says); texts are written from how the
// code uses them; a key or pattern whose form the code does not show is its own name.
using System.Drawing;

namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 招聘端资源 (V2)
    /// </summary>
    public static class ResV2
    {
        /// <summary>Excel template: no template file shipped, so it is empty.</summary>
        public static byte[] EmployCandidateTempletsNew
        {
            get { return new byte[0]; }
        }

        public static string GreenView
        {
            get { return "GreenView"; }
        }

        public static string GreenViewGIF
        {
            get { return "GreenViewGIF"; }
        }

        public static string GreenView片
        {
            get { return "GreenView片"; }
        }

        /// <summary>Excel template: no template file shipped, so it is empty.</summary>
        public static byte[] InterviewCandidateTempletsNew
        {
            get { return new byte[0]; }
        }

        /// <summary>Excel template: no template file shipped, so it is empty.</summary>
        public static byte[] InviteCandidateTempletsNew
        {
            get { return new byte[0]; }
        }

        public static string JAVA
        {
            get { return "JAVA"; }
        }

        public static string KPSeeView
        {
            get { return "KPSeeView"; }
        }

        public static string LoginKey
        {
            get { return "LoginKey"; }
        }

        public static string LoginPostUrl
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["LoginPostUrl"]; }
        }

        public static string MemberIdentity
        {
            get { return "{0}"; }
        }

        /// <summary>Excel template: no template file shipped, so it is empty.</summary>
        public static byte[] OutCandidateTempletsNew
        {
            get { return new byte[0]; }
        }

        public static Bitmap Png
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        /// <summary>Excel template: no template file shipped, so it is empty.</summary>
        public static byte[] SelfCandidateTempletsNew
        {
            get { return new byte[0]; }
        }

        public static string TRUE
        {
            get { return "TRUE"; }
        }

        public static string YYYY年_MM月_dd日_下午_hh点_mm分_到_下午_hh点_mm分
        {
            get { return "yyyy年MM月dd日 HH:mm"; }
        }

        public static Bitmap bat16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap excel
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap excel16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap html
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap html16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap line_mid
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap loading_gif
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap logo_282x60
        {
            get { return PlaceholderImage.Create(282, 60); }
        }

        public static Bitmap noavatar_small
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap ppt16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap rar16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap regtop_tit_bg
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap star_level0
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap tabControl1TabHeaderStyle4
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap tabControl1TabHeaderStyle5
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap tabControl1TabHeaderStyle6
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap tabControl1TabHeaderStyle7
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap text
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap text16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        /// <summary>Assistant bar background: left cap 120 wide, a 1-pixel middle, right cap (MainForm clipping).</summary>
        public static Bitmap toolBarBack
        {
            get { return PlaceholderImage.Create(256, 64); }
        }

        public static Bitmap word
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap word16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 三个
        {
            get { return "三个"; }
        }

        public static string 三明
        {
            get { return "三明"; }
        }

        public static string 三等奖
        {
            get { return "{0}"; }
        }

        public static string 下面情况内容
        {
            get { return "下面情况内容"; }
        }

        public static string 与
        {
            get { return "与"; }
        }

        public static string 专业
        {
            get { return "专业"; }
        }

        public static string 专业技能
        {
            get { return "专业技能"; }
        }

        public static string 东南西
        {
            get { return "东南西"; }
        }

        public static string 中
        {
            get { return "中"; }
        }

        public static string 中华
        {
            get { return "中华"; }
        }

        public static string 中美
        {
            get { return "中美"; }
        }

        public static string 为什么
        {
            get { return "<a href=\"{0}\">{1}</a>"; }
        }

        public static string 丽
        {
            get { return "丽"; }
        }

        public static Bitmap 人才库_招聘管理_行_1x29
        {
            get { return PlaceholderImage.Create(1, 29); }
        }

        public static Bitmap 人才库_本地人才库_简历对比左侧展开图标_16x15
        {
            get { return PlaceholderImage.Create(16, 15); }
        }

        public static Bitmap 人才库_本地人才库_简历对比左侧展开图标_4x7
        {
            get { return PlaceholderImage.Create(4, 7); }
        }

        public static Bitmap 人才库_本地人才库_简历对比左侧展开图标_7x4
        {
            get { return PlaceholderImage.Create(7, 4); }
        }

        public static Bitmap 人才库_面试管理_发送面试通知弹窗_发送面试邮件_选择模板_背景
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 人才库_面试管理_录用_发送录用信_插入关键字_背景
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 人才库弹出简历对比基本信息栏三角图标_7x4
        {
            get { return PlaceholderImage.Create(7, 4); }
        }

        public static string 什么
        {
            get { return "<a href=\"{0}\">{1}</a>"; }
        }

        public static string 会宝系统提示成功发送信
        {
            get { return "已成功发送给：{0}"; }
        }

        public static string 伴插
        {
            get { return "伴插"; }
        }

        public static Bitmap 公司信息16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 公司信息选中16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 其他要说
        {
            get { return "其他要说"; }
        }

        public static string 内容_面试
        {
            get { return "内容_面试"; }
        }

        public static string 内容_面试要求
        {
            get { return "内容_面试要求"; }
        }

        public static string 内联
        {
            get { return "内联"; }
        }

        public static string 内联2
        {
            get { return "内联2"; }
        }

        public static string 内联3
        {
            get { return "内联3"; }
        }

        public static string 内联版
        {
            get { return "内联版"; }
        }

        public static string 军
        {
            get { return "军"; }
        }

        public static string 出生日期
        {
            get { return "出生日期"; }
        }

        public static Bitmap 分类目录_未打开16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 列表图标_4x7
        {
            get { return PlaceholderImage.Create(4, 7); }
        }

        public static string 创建方式值
        {
            get { return "创建方式值"; }
        }

        public static string 创建时间
        {
            get { return "创建时间"; }
        }

        public static Bitmap 删除_缺省
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 删除_鼠标按下
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 删除_鼠标经过
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 到岗时间
        {
            get { return "到岗时间"; }
        }

        public static string 前缀
        {
            get { return "前缀"; }
        }

        public static string 北东
        {
            get { return "北东"; }
        }

        public static string 北京烤鸭
        {
            get { return "北京烤鸭"; }
        }

        public static string 单引号大单引号
        {
            get { return "单引号大单引号"; }
        }

        public static Bitmap 发送失败16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 发送失败简历信
        {
            get { return "发送失败：{0}"; }
        }

        public static string 发送录用通知邮箱模板V2_05
        {
            get { return "<html><body><p><img src=\"ResPath@\\模板关键字_面试人姓名.png\" />：</p><p>恭喜您被<img src=\"ResPath@\\模板关键字_公司名称.png\" />录用，报到时请携带：<img src=\"ResPath@\\模板关键字_所需资料.png\" /></p><p><img src=\"ResPath@\\模板关键字_邮箱签名.png\" /></p></body></html>"; }
        }

        public static Bitmap 发送成功16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 发送淘汰通知邮箱模板V2_05
        {
            get { return "<html><body><p><img src=\"ResPath@\\模板关键字_姓名.png\" />：</p><p>感谢您应聘<img src=\"ResPath@\\模板关键字_职位名称.png\" />。经过慎重考虑，我们暂时无法为您提供该职位。</p></body></html>"; }
        }

        public static Bitmap 发送邀请
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 发送邀请通知邮箱模板V2_05
        {
            get { return "<html><body><p><img alt=\"[#候选人姓名]\" style=\"border:0\" src=\"ResPath@\\模板关键字_面试人姓名.png\" />：</p><p>您好！%ExhangeInterviewv3_Company%诚邀您应聘<img alt=\"[#职位名称]\" style=\"border:0\" src=\"ResPath@\\模板关键字_面试人姓名.png\" />。</p><p>%ExchangeInterview_HrName%</p></body></html>"; }
        }

        public static Bitmap 发送错误16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 发送面试通知邮箱模板V2_05
        {
            get { return "<html><body><p>${候选人姓名}：</p><p>您好！请于${面试时间}参加${面试职位}的面试。</p></body></html>"; }
        }

        public static string 四十
        {
            get { return "<a href=\"{0}\">{1}</a>"; }
        }

        public static string 回音
        {
            get { return "{0}"; }
        }

        public static string 国王
        {
            get { return "国王"; }
        }

        public static string 国王实际
        {
            get { return "<img src=\"{0}\" />"; }
        }

        public static string 在线简历
        {
            get { return "在线简历"; }
        }

        public static string 在职位中替换
        {
            get { return "在职位中替换"; }
        }

        public static string 在职位中正则
        {
            get { return "在职位中正则"; }
        }

        public static string 培训教育
        {
            get { return "培训教育"; }
        }

        public static string 大大
        {
            get { return "大大"; }
        }

        public static string 大大大
        {
            get { return "大大大"; }
        }

        public static string 大明1
        {
            get { return "$1"; }
        }

        public static string 大暗
        {
            get { return "大暗"; }
        }

        public static string 大梅
        {
            get { return "大梅"; }
        }

        public static string 大火
        {
            get { return "大火"; }
        }

        public static string 大王
        {
            get { return "大王"; }
        }

        public static string 大王大明
        {
            get { return "大王大明"; }
        }

        public static string 大王玉
        {
            get { return "大王玉"; }
        }

        public static string 大网红丽达
        {
            get { return "value"; }
        }

        public static string 大美
        {
            get { return "<option[^>]*?selected[^>]*?value=\"?(-?\\d+)\"?"; }
        }

        public static string 大话
        {
            get { return "大话"; }
        }

        public static string 天下
        {
            get { return "天下"; }
        }

        public static string 天氣預
        {
            get { return "天氣預"; }
        }

        public static Bitmap 太阳
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 女
        {
            get { return "女"; }
        }

        public static Bitmap 女16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 女王
        {
            get { return "女王"; }
        }

        public static string 姓名
        {
            get { return "姓名"; }
        }

        public static string 婉拒信模板
        {
            get { return "<html><body><p>#姓名：</p><p>感谢您应聘#职位名称。经过慎重考虑，我们暂时无法为您提供该职位。</p><p>#公司名称</p></body></html>"; }
        }

        public static string 婚姻状况
        {
            get { return "婚姻状况"; }
        }

        public static string 字符
        {
            get { return "字符{0}"; }
        }

        public static string 字符32
        {
            get { return "字符32"; }
        }

        public static string 字符33
        {
            get { return "字符33"; }
        }

        public static string 字符丰
        {
            get { return "字符丰{0}"; }
        }

        public static string 字符丽
        {
            get { return "字符丽{0}"; }
        }

        public static string 字符册
        {
            get { return "字符册{0}"; }
        }

        public static string 字符王
        {
            get { return "字符王{0}"; }
        }

        public static string 导出简历专用找不到文件
        {
            get { return "导出简历专用找不到文件"; }
        }

        public static string 小丽
        {
            get { return "小丽"; }
        }

        public static string 小丽小明
        {
            get { return "小丽小明"; }
        }

        public static string 小明
        {
            get { return "小明"; }
        }

        public static string 小明1
        {
            get { return "$1"; }
        }

        public static string 小明大明
        {
            get { return "小明大明"; }
        }

        public static string 小李
        {
            get { return "小李"; }
        }

        public static string 小红
        {
            get { return "小红"; }
        }

        public static string 小红红
        {
            get { return "小红红"; }
        }

        public static string 小红红小明
        {
            get { return "小红红小明"; }
        }

        public static string 小美
        {
            get { return "<option[^>]*?value=\"?(-?\\d+)\"?[^>]*?selected"; }
        }

        public static string 小美美
        {
            get { return "value"; }
        }

        public static string 小美美美
        {
            get { return "checked"; }
        }

        public static string 小美美美咩
        {
            get { return "checked"; }
        }

        public static string 小鸟啾啾啾
        {
            get { return "小鸟啾啾啾"; }
        }

        public static string 居住地
        {
            get { return "居住地"; }
        }

        public static Bitmap 工作安排
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 工作年限
        {
            get { return "工作年限"; }
        }

        public static string 工作性质
        {
            get { return "工作性质"; }
        }

        public static string 工作类型
        {
            get { return "工作类型"; }
        }

        public static string 工作经历占位
        {
            get { return "工作经历占位"; }
        }

        public static string 工作经历容器
        {
            get { return "工作经历容器"; }
        }

        public static string 工作表现
        {
            get { return "工作表现"; }
        }

        public static Bitmap 已下载16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 已发送邮件
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 已发送邮件_附件10x10
        {
            get { return PlaceholderImage.Create(10, 10); }
        }

        public static Bitmap 已录用
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 已查看
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 年月日
        {
            get { return "yyyy-MM-dd"; }
        }

        public static string 年月日时分秒
        {
            get { return "yyyy-MM-dd HH:mm:ss"; }
        }

        public static string 开学典礼
        {
            get { return "开学典礼"; }
        }

        public static string 开心
        {
            get { return "开心"; }
        }

        public static string 张
        {
            get { return "张"; }
        }

        public static string 强
        {
            get { return "强"; }
        }

        public static string 性别
        {
            get { return "性别"; }
        }

        public static string 意向职位
        {
            get { return "意向职位"; }
        }

        public static string 感觉
        {
            get { return "感觉"; }
        }

        public static string 户口
        {
            get { return "户口"; }
        }

        public static string 户口所在地
        {
            get { return "户口所在地"; }
        }

        public static string 所学专业
        {
            get { return "所学专业"; }
        }

        public static string 所属行业
        {
            get { return "所属行业"; }
        }

        public static string 手机号码
        {
            get { return "手机号码"; }
        }

        public static string 招聘流程
        {
            get { return "招聘流程"; }
        }

        public static Bitmap 招聘管理80x80
        {
            get { return PlaceholderImage.Create(80, 80); }
        }

        public static Bitmap 按钮2列表显示中间
        {
            get { return PlaceholderImage.Create(112, 28); }
        }

        public static Bitmap 按钮2视图显示中间
        {
            get { return PlaceholderImage.Create(112, 28); }
        }

        public static string 接口
        {
            get { return "接口"; }
        }

        public static Bitmap 提示信息16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 提醒_关闭16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 提醒_激活16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 搜索按钮18x18
        {
            get { return PlaceholderImage.Create(18, 18); }
        }

        public static Bitmap 搜索标识_14x14
        {
            get { return PlaceholderImage.Create(14, 14); }
        }

        public static Bitmap 操作失败56x56
        {
            get { return PlaceholderImage.Create(56, 56); }
        }

        public static string 教育经历占位
        {
            get { return "教育经历占位"; }
        }

        public static string 教育经历容器
        {
            get { return "教育经历容器"; }
        }

        public static string 文件已过期
        {
            get { return "文件已过期"; }
        }

        public static Bitmap 新
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 时间
        {
            get { return "时间"; }
        }

        public static string 时间分
        {
            get { return "时间分"; }
        }

        public static Bitmap 星级16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 智能化人才库80x80
        {
            get { return PlaceholderImage.Create(80, 80); }
        }

        public static Bitmap 更改面试职位_列表圆选项_17x17
        {
            get { return PlaceholderImage.Create(17, 17); }
        }

        public static Bitmap 更改面试职位_列表圆选项选中_17x17
        {
            get { return PlaceholderImage.Create(17, 17); }
        }

        public static string 更新日期值
        {
            get { return "更新日期值"; }
        }

        public static string 更新时间
        {
            get { return "更新时间"; }
        }

        public static string 最高学历
        {
            get { return "最高学历"; }
        }

        public static string 月
        {
            get { return "yyyy-MM"; }
        }

        public static Bitmap 月亮
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 月日
        {
            get { return "MM-dd"; }
        }

        public static string 月日时
        {
            get { return "MM-dd HH:mm"; }
        }

        public static string 月日时分秒
        {
            get { return "MM-dd HH:mm:ss"; }
        }

        public static string 期望地点
        {
            get { return "期望地点"; }
        }

        public static string 期望职位
        {
            get { return "期望职位"; }
        }

        public static string 期望薪资
        {
            get { return "期望薪资"; }
        }

        public static string 期望行业
        {
            get { return "期望行业"; }
        }

        public static Bitmap 本地人才库
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 来源值
        {
            get { return "来源值"; }
        }

        public static string 查看简历
        {
            get { return "<html><head><meta charset=\"utf-8\" /></head><body><div id=\"divResumeBQ\"></div><table><tr value=\"Brljxx_yhq\"><td>【Brljxx_yhq】</td></tr><tr value=\"Bzxx_yhq\"><td>【Bzxx_yhq】</td></tr><tr value=\"Email_yhq\"><td>【Email_yhq】</td></tr><tr value=\"Gryjxx_yhq\"><td>【Gryjxx_yhq】</td></tr><tr value=\"Gxrq\"><td>【Gxrq】</td></tr><tr value=\"GysName_yhq\"><td>【GysName_yhq】</td></tr><tr value=\"Gzjl_yhq\"><td>【Gzjl_yhq】</td></tr><tr value=\"Gzlx\"><td>【Gzlx】</td></tr><tr value=\"Gzqjms_yhq\"><td>【Gzqjms_yhq】</td></tr><tr value=\"Gzqjname_yhq\"><td>【Gzqjname_yhq】</td></tr><tr value=\"Jlbh_yhq\"><td>【Jlbh_yhq】</td></tr><tr value=\"Jllxr_yhq\"><td>【Jllxr_yhq】</td></tr><tr value=\"Jlqy\"><td>【Jlqy】</td></tr><tr value=\"Jlxzqd\"><td>【Jlxzqd】</td></tr><tr value=\"Jyjl_yhq\"><td>【Jyjl_yhq】</td></tr><tr value=\"Jylx\"><td>【Jylx】</td></tr><tr value=\"Jyqjms_yhq\"><td>【Jyqjms_yhq】</td></tr><tr value=\"Jyqjname_yhq\"><td>【Jyqjname_yhq】</td></tr><tr value=\"Msap\"><td>【Msap】</td></tr><tr value=\"Mssj_yhq\"><td>【Mssj_yhq】</td></tr><tr value=\"Mssjbz\"><td>【Mssjbz】</td></tr><tr value=\"Name_yhq\"><td>【Name_yhq】</td></tr><tr value=\"Phone_yhq\"><td>【Phone_yhq】</td></tr><tr value=\"Px_yhq\"><td>【Px_yhq】</td></tr><tr value=\"Pxgzjn\"><td>【Pxgzjn】</td></tr><tr value=\"Qzfxx_yhq\"><td>【Qzfxx_yhq】</td></tr><tr value=\"Shgx\"><td>【Shgx】</td></tr><tr value=\"Sj_yhq\"><td>【Sj_yhq】</td></tr><tr value=\"Sxxmqntq\"><td>【Sxxmqntq】</td></tr><tr value=\"Tel_yhq\"><td>【Tel_yhq】</td></tr><tr value=\"XxName_yhq\"><td>【XxName_yhq】</td></tr><tr value=\"Yhq_ch_mssj\"><td>【Yhq_ch_mssj】</td></tr><tr value=\"Yhq_gysmc\"><td>【Yhq_gysmc】</td></tr><tr value=\"Yhq_gzjl\"><td>【Yhq_gzjl】</td></tr><tr value=\"Yhq_gzjlxh\"><td>【Yhq_gzjlxh】</td></tr><tr value=\"Yhq_gzjlxh_dc\"><td>【Yhq_gzjlxh_dc】</td></tr><tr value=\"Yhq_jyjl\"><td>【Yhq_jyjl】</td></tr><tr value=\"Yhq_jyjlxh\"><td>【Yhq_jyjlxh】</td></tr><tr value=\"Yhq_jyjlxh_dc\"><td>【Yhq_jyjlxh_dc】</td></tr><tr value=\"Yhq_jysj\"><td>【Yhq_jysj】</td></tr><tr value=\"Yhq_mssjd_ch\"><td>【Yhq_mssjd_ch】</td></tr><tr value=\"Yhq_shgx\"><td>【Yhq_shgx】</td></tr><tr value=\"Yhq_td_bg\"><td>【Yhq_td_bg】</td></tr><tr value=\"Yhq_td_bg_gray\"><td>【Yhq_td_bg_gray】</td></tr><tr value=\"Yhq_xxmc\"><td>【Yhq_xxmc】</td></tr><tr value=\"Yhq_zwsjd\"><td>【Yhq_zwsjd】</td></tr><tr value=\"YyjnXxsq\"><td>【YyjnXxsq】</td></tr><tr value=\"Zwpj\"><td>【Zwpj】</td></tr><tr value=\"Zwz_yhq\"><td>【Zwz_yhq】</td></tr><tr value=\"Zyjn\"><td>【Zyjn】</td></tr></table></body></html>"; }
        }

        public static Bitmap 查看详细_缺省
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 查看详细_鼠标按下
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 查看详细_鼠标经过
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 标签edu_degree
        {
            get { return "标签edu_degree"; }
        }

        public static string 标签edu_description
        {
            get { return "标签edu_description"; }
        }

        public static string 标签edu_major
        {
            get { return "标签edu_major"; }
        }

        public static string 标签edu_schoolname
        {
            get { return "标签edu_schoolname"; }
        }

        public static string 标签work_company
        {
            get { return "标签work_company"; }
        }

        public static string 标签work_description
        {
            get { return "标签work_description"; }
        }

        public static string 标签work_position
        {
            get { return "标签work_position"; }
        }

        public static string 标签work_salary
        {
            get { return "标签work_salary"; }
        }

        public static string 标签xxx
        {
            get { return "{0}"; }
        }

        public static string 标签xxx9
        {
            get { return "标签xxx9"; }
        }

        public static string 标签xxx9编辑
        {
            get { return "标签xxx9编辑"; }
        }

        public static string 标签xxx匹配
        {
            get { return "{0}"; }
        }

        public static string 标签xxx匹配有
        {
            get { return "标签xxx匹配有"; }
        }

        public static string 标签xxx匹配配
        {
            get { return "标签xxx匹配配"; }
        }

        public static string 标签xxx齐齐哈尔
        {
            get { return "标签xxx齐齐哈尔"; }
        }

        public static string 标签xxx齐齐哈尔宝鸡
        {
            get { return "标签xxx齐齐哈尔宝鸡"; }
        }

        public static string 模板占位正则
        {
            get { return "模板占位正则"; }
        }

        public static string 毕业院校
        {
            get { return "毕业院校"; }
        }

        public static string 汤姆猫
        {
            get { return "汤姆猫"; }
        }

        public static string 汤姆猫狗扶
        {
            get { return "汤姆猫狗扶"; }
        }

        public static Bitmap 注册步骤_461x64
        {
            get { return PlaceholderImage.Create(461, 64); }
        }

        public static Bitmap 注册激活
        {
            get { return PlaceholderImage.Create(384, 37); }
        }

        public static Bitmap 注册激活图标_86x40
        {
            get { return PlaceholderImage.Create(86, 40); }
        }

        public static Bitmap 添加16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 源代码
        {
            get { return "源代码"; }
        }

        public static string 滚动标签
        {
            get { return "body"; }
        }

        public static string 狗仔队党
        {
            get { return "狗仔队党"; }
        }

        public static string 狗和猫
        {
            get { return "狗和猫"; }
        }

        public static string 狗屁党
        {
            get { return "狗屁党"; }
        }

        public static string 猪与猫
        {
            get { return "猪与猫"; }
        }

        public static string 猪仔队狗仔队
        {
            get { return "猪仔队狗仔队"; }
        }

        public static string 猫
        {
            get { return "猫"; }
        }

        public static string 猫叫
        {
            get { return "猫叫"; }
        }

        public static string 猫和猫
        {
            get { return "猫和猫"; }
        }

        public static string 现居住地
        {
            get { return "现居住地"; }
        }

        public static string 琅琊
        {
            get { return "琅琊"; }
        }

        public static string 男
        {
            get { return "男"; }
        }

        public static Bitmap 男16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 真实姓名
        {
            get { return "真实姓名"; }
        }

        public static string 移动电话
        {
            get { return "移动电话"; }
        }

        public static Bitmap 立即激活按钮_402x43
        {
            get { return PlaceholderImage.Create(402, 43); }
        }

        public static Bitmap 简历一键秒搜80x80
        {
            get { return PlaceholderImage.Create(80, 80); }
        }

        public static string 简历下载文件大小正则
        {
            get { return "简历下载文件大小正则"; }
        }

        /// <summary>The compare page's template: ResumesCompareControl.GenerateHtml fills the row head width, the column width and the rows.</summary>
        public static string 简历对比
        {
            get { return "<html><head><meta charset=\"utf-8\" /><style>th{width:s32742px}td{width:s32774px}</style></head><body><table><tr><th></th>s33080</tr></table></body></html>"; }
        }

        public static Bitmap 简历导入80x80
        {
            get { return PlaceholderImage.Create(80, 80); }
        }

        public static string 简历编号
        {
            get { return "简历编号"; }
        }

        public static Bitmap 简历邮件
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 简析按钮_80x22
        {
            get { return PlaceholderImage.Create(80, 22); }
        }

        public static Bitmap 简略信息_缺省
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 简略信息_鼠标按下
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 简略信息_鼠标经过
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 红
        {
            get { return "红"; }
        }

        public static string 给面试官发送信
        {
            get { return "已发送给面试官：{0}"; }
        }

        public static string 给面试官发送信失败
        {
            get { return "发送给面试官失败：{0}"; }
        }

        /// <summary>The resume editor's page (Config/resume.html): the elements EditResumeControl reads back.</summary>
        public static string 编辑简历
        {
            get { return "<html><head><meta charset=\"utf-8\" /></head><body><form><select id=\"来源值\"><option value=\"0\" selected=\"selected\"></option></select><select id=\"创建方式值\"><option value=\"0\" selected=\"selected\"></option></select><select id=\"性别\"><option value=\"1\" selected=\"selected\">男</option><option value=\"2\">女</option></select><select id=\"婚姻状况\"><option value=\"0\" selected=\"selected\"></option></select><input id=\"姓名\" value=\"\" /><input id=\"手机号码\" value=\"\" /><input id=\"邮箱\" value=\"\" /><input id=\"居住地\" value=\"\" /><input id=\"户口\" value=\"\" /><input id=\"工作年限\" value=\"\" /><input id=\"毕业院校\" value=\"\" /><input id=\"最高学历\" value=\"\" /><input id=\"专业\" value=\"\" /><input id=\"出生日期\" value=\"\" /><input id=\"意向职位\" value=\"\" /><input id=\"到岗时间\" value=\"\" /><input id=\"期望薪资\" value=\"\" /><input id=\"工作类型\" value=\"\" /><input id=\"期望地点\" value=\"\" /><input id=\"期望行业\" value=\"\" /><input id=\"期望职位\" value=\"\" /><img id=\"logimg\" src=\"\" /><input type=\"button\" id=\"uploadphoto\" value=\"上传照片\" /><a id=\"download\" href=\"###\">附件</a><textarea id=\"自我评价\"></textarea><textarea id=\"专业技能\"></textarea><textarea id=\"工作表现\"></textarea><textarea id=\"语言技能\"></textarea><textarea id=\"培训教育\"></textarea><textarea id=\"其他要说\"></textarea><div id=\"工作经历容器\"></div><input type=\"button\" id=\"addwork\" value=\"添加工作经历\" /><div id=\"教育经历容器\"></div><input type=\"button\" id=\"addedu\" value=\"添加教育经历\" /></form></body></html>"; }
        }

        public static string 缺去年
        {
            get { return "缺去年"; }
        }

        public static string 职业方向
        {
            get { return "职业方向"; }
        }

        public static string 自我评价
        {
            get { return "自我评价"; }
        }

        public static string 花里胡哨
        {
            get { return "花里胡哨"; }
        }

        public static string 蓝
        {
            get { return "蓝"; }
        }

        public static string 补充
        {
            get { return "补充"; }
        }

        public static string 表33
        {
            get { return "表33"; }
        }

        public static string 表单填写内容
        {
            get { return "表单填写内容"; }
        }

        public static string 表字
        {
            get { return "表字{0}"; }
        }

        public static string 表字宋
        {
            get { return "表字宋{0}"; }
        }

        public static string 装
        {
            get { return "装"; }
        }

        public static Bitmap 警告信息16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 设置_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 设置成功提示_224x65
        {
            get { return PlaceholderImage.Create(224, 65); }
        }

        public static string 语言技能
        {
            get { return "语言技能"; }
        }

        public static string 诱惑
        {
            get { return "{0}"; }
        }

        public static Bitmap 请登录_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static string 谁说
        {
            get { return "谁说"; }
        }

        public static string 起床号
        {
            get { return "起床号"; }
        }

        public static string 轮大明
        {
            get { return "轮大明"; }
        }

        public static string 轮第一面二面
        {
            get { return "第{0}轮面试"; }
        }

        public static string 递归
        {
            get { return "{0}"; }
        }

        public static string 邮件内容不能为空信
        {
            get { return "邮件内容不能为空信"; }
        }

        public static string 邮件失败人警示信
        {
            get { return "以下收件人发送失败：{0}"; }
        }

        public static Bitmap 邮件未打开16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 邮箱
        {
            get { return "邮箱"; }
        }

        public static string 邮箱真实
        {
            get { return "邮箱真实"; }
        }

        public static Bitmap 邮箱设置默认
        {
            get { return PlaceholderImage.Create(188, 21); }
        }

        public static Bitmap 重命名16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 金
        {
            get { return "yyyy-MM"; }
        }

        public static string 镇
        {
            get { return "镇"; }
        }

        public static string 闷葫芦
        {
            get { return "闷葫芦"; }
        }

        public static string 队
        {
            get { return "队"; }
        }

        public static Bitmap 面试中
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 面试地点16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 面试地点选中16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 面试官16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 面试官选中16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 面试时间无效信
        {
            get { return "面试时间无效信"; }
        }

        public static string 面试职位替换
        {
            get { return "面试职位替换"; }
        }

        public static string 面试职位正则
        {
            get { return "面试职位正则"; }
        }

        public static string 面试邀请信封控件
        {
            get { return "面试邀请信封控件"; }
        }

        public static string 面试邀请标题
        {
            get { return "面试邀请标题"; }
        }

        public static string 面试预约邮箱模板
        {
            get { return "<html><body><p>#面试官：</p><p>请于#面试时间在#面试地点面试#职位名称的候选人#简历姓名。</p></body></html>"; }
        }

        public static string 预约面试操作信息
        {
            get { return "预约面试操作信息"; }
        }

        public static string 鲁
        {
            get { return "鲁"; }
        }

        public static Bitmap 注册用户_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 渠道分析_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 转化分析_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 审核任务_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 招聘数据_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 监控任务_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 退出系统_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap MenuItem_未选中_1x40
        {
            get { return PlaceholderImage.Create(1, 40); }
        }

        public static Bitmap MenuItem_选中_1x40
        {
            get { return PlaceholderImage.Create(1, 40); }
        }

        public static Bitmap 人才库_面试查看_进度100x25
        {
            get { return PlaceholderImage.Create(100, 25); }
        }

        public static Bitmap 人才库_面试查看_进度2x6
        {
            get { return PlaceholderImage.Create(2, 6); }
        }

        public static Bitmap 回收站16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 回收站选中16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 已加入人才库16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 已加入人才库选中16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 未处理16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 未处理选中16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 邮件打开16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 导入出错_54x53
        {
            get { return PlaceholderImage.Create(54, 53); }
        }

        public static Bitmap 操作完成56x56
        {
            get { return PlaceholderImage.Create(56, 56); }
        }

        public static Bitmap 退出新手引导_缺省
        {
            get { return PlaceholderImage.Create(90, 16); }
        }

        public static Bitmap 退出新手引导_鼠标滑过
        {
            get { return PlaceholderImage.Create(90, 16); }
        }

        public static Bitmap 帐户充值
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 人力资源网
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 个人中心
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap registerline
        {
            get { return PlaceholderImage.Create(1, 1); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期左则背景_禁止
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期左则背景_缺省
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期左则背景_鼠标按下
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期左则背景_鼠标经过
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期右则背景_禁止
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期右则背景_缺省
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期右则背景_鼠标按下
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 首页_工作安排_备忘提醒日期右则背景_鼠标经过
        {
            get { return PlaceholderImage.Create(23, 25); }
        }

        public static Bitmap 人才库_面试管理_发送邀请通知_插入关键字_背景
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static string 不能添加大于M的文件
        {
            get { return "不能添加大于M的文件"; }
        }

        public static string 发送面试邮件需要邮件系统配置
        {
            get { return "发送面试邮件需要邮件系统配置"; }
        }

        public static string 当前系统存在多个邮件发送服务商请选择其中一个作为发送服务商
        {
            get { return "当前系统存在多个邮件发送服务商请选择其中一个作为发送服务商"; }
        }

        public static string 当前邮箱不正确请检查发送邮箱
        {
            get { return "当前邮箱不正确请检查发送邮箱"; }
        }

        public static string 您当前没有插入点
        {
            get { return "您当前没有插入点"; }
        }

        public static string 您最多只能添加2个附件
        {
            get { return "您最多只能添加2个附件"; }
        }

        public static string 您还没有填写淘汰回复正文
        {
            get { return "您还没有填写淘汰回复正文"; }
        }

        public static string 您还没有配置系统邮箱
        {
            get { return "您还没有配置系统邮箱"; }
        }

        public static string 您选择的文件已经存在不能再次添加
        {
            get { return "您选择的文件已经存在不能再次添加"; }
        }

        public static string 打开编辑器工具栏
        {
            get { return "打开编辑器工具栏"; }
        }

        public static string 提示
        {
            get { return "提示"; }
        }

        public static string 操作提示
        {
            get { return "操作提示"; }
        }

        public static string 无法发送邮件请检查邮箱为无法使用的邮箱
        {
            get { return "无法发送邮件请检查邮箱为无法使用的邮箱"; }
        }

        public static string 淘汰回复操作成功
        {
            get { return "淘汰回复操作成功"; }
        }

        public static string 立即配置
        {
            get { return "立即配置"; }
        }

        public static string 经邮箱系统分析目前只有个企业邮箱支持系统迷你招聘邮箱账号功能差异性因素请联系技术人员
        {
            get { return "经邮箱系统分析目前只有个企业邮箱支持系统迷你招聘邮箱账号功能差异性因素请联系技术人员"; }
        }

        public static string 请选择要发送的邮箱地址
        {
            get { return "请选择要发送的邮箱地址"; }
        }

        public static string 选择要添加的附件
        {
            get { return "选择要添加的附件"; }
        }

        public static string 隐藏编辑器工具栏
        {
            get { return "隐藏编辑器工具栏"; }
        }

        public static string 提示_调研
        {
            get { return "提示"; }
        }

        public static string 顿号
        {
            get { return "、"; }
        }

        public static string 发送邮箱_各邮箱列表
        {
            get { return "发送邮箱：{0}"; }
        }

        public static string 给简历中的人发送邮件失败请检查他们的邮箱地址是否有效
        {
            get { return "给简历中的人发送邮件失败：{0}，请检查他们的邮箱地址是否有效"; }
        }
    }
}
