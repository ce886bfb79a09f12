using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.POP3;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.ResumeImport.EMail;
using DravoNex.renveTra.HR.ResumeImport.LocalFile;
using DravoNex.renveTra.HR.TalentMgn.Talent;
using DravoNex.renveTra.IDataAccess;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.Tests
{
    /// <summary>The HR module: talent pool, resume views, import from files and mail, hand-made resumes, mail accounts.</summary>
    public class HrImportTests
    {
        const string ResumeText = "个人简历\n姓名：{0}\n性别：男\n手机：13812345678\n电子邮件：{1}\n学历：本科\n";

        readonly string dir = Path.Combine(Path.GetTempPath(), "testhr-" + Guid.NewGuid().ToString("N"));

        public HrImportTests()
        {
            Directory.CreateDirectory(dir);
            new UserManager(Guid.NewGuid());
        }

        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>The readers put text on the clipboard and the importer runs them on an STA thread, as the screens do.</summary>
        static T Sta<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            var t = new Thread(() => { try { result = f(); } catch (Exception e) { error = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw error;
            return result;
        }

        static Resume Talent(string name)
        {
            var resume = new Resume { Name = name, Email = name + "@example.com", Code = "C" + Guid.NewGuid().ToString("N") };
            Container.Default.Resolve<ITalentRepository>().ImportTalentFromTempResume(new List<ResumeBase> { resume });
            return Container.Default.Resolve<IResumeRepository>().GetResumeById(resume.ResumeId);
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>The talent pool shown in <paramref name="form"/>, searched for <paramref name="keyword"/>.</summary>
        static TalentControl SearchTalentPool(Form form, string keyword)
        {
            var talent = new TalentControl { Dock = DockStyle.Fill };
            form.Controls.Add(talent);
            form.Show();
            ((Control)Field(talent, "tbxKeyword")).Text = keyword;
            ((Button)Field(talent, "extButtonEx1")).PerformClick();
            return talent;
        }

        // talent pool search
        [Fact]
        public void TalentPool_KeywordSearchAndASortChosenInTheTree_FindTheResume()
        {
            string name = Unique("搜");
            Resume resume = Talent(name);
            var sorts = Container.Default.Resolve<IResumeSortRepository>();
            string id = sorts.CreateResumeSortId();
            var sort = new ResumeSort { ResumeSortId = id, SortName = "S" + id, ParentSortId = id, FullPath = id, SortIndex = 1 };
            sorts.AddResumeSort(sort);
            var helper = new ResumeSortHelper();
            var resumes = Container.Default.Resolve<IResumeRepository>();
            using (var tree = new TreeView())
            {
                tree.CreateControl();
                helper.GetRootNodes(tree, true, true, true);
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "S" + id);
                resume.SortFullPathList = helper.GetSelectedSortFullPathList(tree);
                resumes.UpdateResumeSortFullPathList(new List<Resume> { resume });

                helper.GetRootNodes(tree, true, true, true);
                Assert.Equal(1, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => (ResumeSort)n.Tag).Single(s => s.ResumeSortId == id).ResumeTotal);
            }
            int total, pages;
            var condition = new Dictionary<string, object> { { "KeyWords", name }, { DravoNex.renveTra.Entities.Resumes.ResumeFiledValue.Sort, sort }, { "ResumeSort", sort }, { "SortId", id }, { "isAllChildrensSort", true } };
            var found = resumes.SearchByCoditions(condition, string.Empty, true, 20, 1, out total, out pages);
            Resume read = found.Single(r => r.ResumeId == resume.ResumeId);
            Assert.Equal(id, read.ResumeSortId);
            // no invitor holds its address: no registration state
            Assert.Equal("", read.InvitorStatue);
        }

        [Fact]
        public void SortTree_ASortRenamedAfterItIsAdded_IsStillInTheTree()
        {
            string added = Unique("A").Substring(0, 9), renamed = Unique("R").Substring(0, 9);
            using (var form = new Form())
            {
                var sortTree = new UCTreeView();
                form.Controls.Add(sortTree);
                form.Show();
                var view = (TreeView)Field(sortTree, "treeView");
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                typeof(UCTreeView).GetMethod("toolStripMenuItemAddSort_Click", flags).Invoke(sortTree, new object[] { null, EventArgs.Empty });
                TreeNode node = view.Nodes[0].Nodes.Cast<TreeNode>().Last();
                foreach (string label in new[] { added, renamed })
                {
                    typeof(UCTreeView).GetMethod("treeView_AfterLabelEdit", flags).Invoke(sortTree, new object[] { view, new NodeLabelEditEventArgs(node, label) });
                }
            }
            using (var tree = new TreeView())
            {
                tree.CreateControl();
                new ResumeSortHelper().GetRootNodes(tree, true, true, true);
                Assert.Contains(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == renamed);
            }
        }

        [Fact]
        public void TalentPool_ResumeReadBack_HasTheAgeOfItsBirthDate()
        {
            var resume = new Resume { Name = Unique("龄"), Code = "C" + Guid.NewGuid().ToString("N"), DateofBirth = DateTime.Today.AddYears(-30) };
            Container.Default.Resolve<ITalentRepository>().ImportTalentFromTempResume(new List<ResumeBase> { resume });
            Assert.Equal(30, Container.Default.Resolve<IResumeRepository>().GetResumeById(resume.ResumeId).Age);
        }

        [Fact]
        public void TalentPool_EducationAndUpdateTimeFilters_HideTheRowsOutsideTheChosenEntries()
        {
            using (var form = new Form())
            {
                var grid = new DataGridView { AutoGenerateColumns = false, AllowUserToAddRows = false, Dock = DockStyle.Fill };
                var education = new DataGridViewTextBoxColumn { DataPropertyName = "Education" };
                var updated = new DataGridViewTextBoxColumn { DataPropertyName = "UpdateTime" };
                grid.Columns.AddRange(education, updated);
                form.Controls.Add(grid);
                education.CreateEducationFilter();
                updated.CreateUpdateTimeFilter();
                form.Show();
                grid.DataSource = new BindingSource { DataSource = new List<Resume> {
                    new Resume { Education = "大专", UpdateTime = DateTime.Now },
                    new Resume { Education = "本科", UpdateTime = DateTime.Now.AddYears(-1) },
                    new Resume { Education = "本科", UpdateTime = DateTime.Now } } };

                ((FilterDataGridViewHeaderCell)education.HeaderCell).SetSelectedFilterValue("本科");
                Assert.Equal(new[] { false, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
                ((FilterDataGridViewHeaderCell)updated.HeaderCell).SetSelectedFilterValue("最近3天");
                Assert.Equal(new[] { false, false, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
            }
        }

        [Fact]
        public void TalentPool_ExperienceInMonths_RanksAsAPartOfAYear()
        {
            Assert.Equal(0.3f, DataConvertHelper.ToYearFloat("3个月"));
            Assert.Equal(0.3f, DataConvertHelper.ToYearFloat("3月"));
            Assert.Equal(2f, DataConvertHelper.ToYearFloat("2年"));
        }

        [Fact]
        public void TalentPool_TagSetOnAResume_ReadsBack()
        {
            Resume resume = Talent(Unique("标"));
            var tags = Container.Default.Resolve<IResumeTagRepository>();
            string tagName = Unique("T");
            tags.AddResumeTag(new List<TagFalgs> { new TagFalgs { TagFalgName = tagName, TagFalgColor = "Red" } });
            TagFalgs tag = tags.GetResumeTagList().Single(t => t.TagFalgName == tagName);
            var flags = Container.Default.Resolve<IResumeTagFalgsRepository>();
            flags.Add(resume.ResumeId, tag.TagFalgId);
            Assert.Contains(flags.GetResumeFlagsByResumeId(resume.ResumeId), t => t.TagFalgName == tagName);
        }

        [Fact]
        public void TalentPool_TagButtonsClearItem_ClearsTheChosenResumesTags()
        {
            string name = Unique("签");
            var tags = Container.Default.Resolve<IResumeTagRepository>();
            tags.AddResumeTag(new List<TagFalgs> { new TagFalgs { TagFalgName = name, TagFalgColor = "Red" } });
            int tagId = tags.GetResumeTagList().Single(t => t.TagFalgName == name).TagFalgId;
            var flags = Container.Default.Resolve<IResumeTagFalgsRepository>();
            Resume[] resumes = { Talent(name + "甲"), Talent(name + "乙") };
            foreach (Resume r in resumes) flags.Add(r.ResumeId, tagId);
            using (var form = new Form())
            {
                TalentControl talent = SearchTalentPool(form, name);
                ((DataGridView)Field(talent, "dataGridViewType1")).SelectAll();
                ((Button)Field(talent, "AddToTagTool")).PerformClick();
                object logic = Field(talent, "tagFalgSettingLogic");
                var menu = (ToolStrip)logic.GetType().GetProperty("TagFalgMenuStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(logic);
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == TagFalgSettingLogic<Resume>.ClearTagText).PerformClick();
            }
            Assert.All(resumes, r => Assert.Empty(flags.GetResumeFlagsByResumeId(r.ResumeId)));
        }

        [Fact]
        public void TalentPool_Export_TakesTheTickedResume()
        {
            string name = Unique("导");
            Resume[] resumes = { Talent(name + "甲"), Talent(name + "乙") };
            using (var form = new Form())
            using (var closeDialogs = new System.Windows.Forms.Timer { Interval = 300 })
            {
                TalentControl talent = SearchTalentPool(form, name);
                var grid = (DataGridView)Field(talent, "dataGridViewType1");
                resumes = grid.Rows.Cast<DataGridViewRow>().Select(r => (Resume)r.DataBoundItem).ToArray();
                grid.Rows[1].Cells[((DataGridViewColumn)Field(talent, "dgvchkColumn1")).Index].Value = true;
                closeDialogs.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closeDialogs.Start();
                ((Button)Field(talent, "extButtonEx4")).PerformClick();
            }
            Func<Resume, bool> viewed = r => File.Exists(AppDomain.CurrentDomain.BaseDirectory + "CommonTemplate\\Resume\\" + r.BoleCode + ".html");
            Assert.True(viewed(resumes[1]));
            Assert.False(viewed(resumes[0]));
        }

        // resume view
        [Fact]
        public void ViewResume_WritesThePageWithTheResumesName()
        {
            string name = Unique("看");
            Resume resume = Talent(name);
            using (var view = new ViewResumeControl())
            {
                view.SetContorlValue(resume);
            }
            string page = AppDomain.CurrentDomain.BaseDirectory + "CommonTemplate\\Resume\\" + resume.BoleCode + ".html";
            Assert.Contains(name, System.Net.WebUtility.HtmlDecode(File.ReadAllText(page)));
        }

        [Fact]
        public void CompareResumes_RefusesFewerThanTwo()
        {
            using (var compare = new ResumesCompareControl())
            {
                compare.CompareResumes = new List<Resume> { Talent(Unique("比")) };
                Assert.Equal(k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32710), Assert.Throws<Exception>(() => compare.BindResumes()).Message);
            }
        }

        [Fact]
        public void CompareResumes_PageHoldsTheWidthsAndACellPerResume()
        {
            using (var compare = new ResumesCompareControl())
            {
                compare.CompareResumes = new List<Resume> { Talent(Unique("比")), Talent(Unique("较")) };
                compare.BindResumes();
                string page = File.ReadAllText(Path.Combine(Application.StartupPath, k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(32646)));
                Assert.Contains("th{width:" + compare.RowHeadWidth + "px}", page);
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(page, k2qLN3uIyuemTfiR6L.hF3motDmd26JY3kb7H.tBITUOjeC2(33052)).Count);
            }
        }

        // import from files
        [Fact]
        public void FileReader_ReadsHtmlTxtWordAndExcel()
        {
            string html = Path.Combine(dir, "cv.html");
            File.WriteAllText(html, "<html><head><meta charset=\"utf-8\"></head><body><p>姓名：张三 html</p></body></html>");
            string txt = Path.Combine(dir, "cv.txt");
            File.WriteAllText(txt, "姓名：张三 txt", System.Text.Encoding.UTF8);
            string docx = Path.Combine(dir, "cv.docx");
            using (var doc = new XWPFDocument())
            using (var fs = File.Create(docx))
            {
                doc.CreateParagraph().CreateRun().SetText("姓名：张三 word");
                doc.Write(fs);
            }
            string xlsx = Path.Combine(dir, "cv.xlsx");
            using (var book = new XSSFWorkbook())
            using (var fs = File.Create(xlsx))
            {
                var row = book.CreateSheet("简历").CreateRow(0);
                row.CreateCell(0).SetCellValue("姓名");
                row.CreateCell(1).SetCellValue("张三 excel");
                book.Write(fs);
            }
            var reader = new FileReaderHelper();
            Assert.Contains("张三 html", Sta(() => reader.ReadText(html)));
            Assert.Contains("张三 txt", Sta(() => reader.ReadText(txt)));
            Assert.Contains("张三 word", Sta(() => reader.ReadText(docx)));
            Assert.Contains("张三 excel", Sta(() => reader.ReadText(xlsx)));
        }

        [Fact]
        public void FileImport_ImportsATxtResumeIntoTheTalentPool()
        {
            var rnd = new Random();
            string name = "王" + (char)(0x4E00 + rnd.Next(0x4000)) + (char)(0x4E00 + rnd.Next(0x4000));
            string email = Unique("imp") + "@example.com";
            string txt = Path.Combine(dir, "import.txt");
            File.WriteAllText(txt, string.Format(ResumeText, name, email), System.Text.Encoding.UTF8);
            var bll = new FileImportBll();
            DialogResult answer;
            var notSupported = new List<ImportResumeModel>();
            List<ImportResumeModel> queue = bll.AddImportFile(new[] { txt }, false, out answer, ref notSupported);
            Assert.Equal(DialogResult.Yes, answer);

            ImportResumeModel done = Sta(() => bll.ImportResume(queue.Single()));
            Assert.Equal(DravoNex.renveTra.HR.Enums.ImportStatusEnum.ImportSuccess, done.StatusEnum);
            Resume back = Container.Default.Resolve<IResumeRepository>().GetResumeById(done.Resume.ResumeId);
            Assert.Equal(email, back.Email);
            // the import keeps a copy of the file and leaves the user's file as it was
            Assert.Contains(email, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, back.SocureFilePath)));
            Assert.Contains(email, File.ReadAllText(txt));
        }

        [Fact]
        public void FileImport_RefusesAnEmptyFile_AndLeavesOutAnUnsupportedOne()
        {
            string empty = Path.Combine(dir, "empty.txt");
            File.WriteAllText(empty, "");
            Assert.Equal("文件附件可能已损坏，请检查！", Assert.Throws<Exception>(() => Sta(() => new FileReaderHelper().ReadText(empty))).Message);
            var bll = new FileImportBll();
            Assert.Equal(LocalStrings.管理_履历详细_导入解析检查状态, Assert.Throws<Exception>(() => Sta(() => bll.ImportResume(new ImportResumeModel { FileName = empty }))).Message);

            string other = Path.Combine(dir, "cv.zip");
            File.WriteAllText(other, "x");
            DialogResult answer;
            var notSupported = new List<ImportResumeModel>();
            List<ImportResumeModel> queue = bll.AddImportFile(new[] { empty, other }, false, out answer, ref notSupported);
            Assert.Equal(new[] { empty }, queue.Select(m => m.FileName));
            Assert.Equal(new[] { other }, notSupported.Select(m => m.FileName));
        }

        // import from mail
        [Fact]
        public void MailImport_AResumeSentOverSmtp_IsReceivedOverPop3AndSaved()
        {
            string subject = Unique("Resume ");
            string attach = Path.Combine(dir, "resume.txt");
            File.WriteAllText(attach, "姓名：李四 " + subject, System.Text.Encoding.UTF8);
            var account = new MailAccount
            {
                MailAddress = "hrtest@localhost", Password = "hrtest", MailUserName = "hrtest",
                SmtpUrl = "127.0.0.1", SmtpPort = 25, PopUrl = "127.0.0.1", PopPort = 110
            };
            var message = new SendMailMessage { Subject = subject, Content = "<p>请查收</p>", Tos = new List<Mailbox> { new Mailbox("HR", "hrtest@localhost") }, AttachPaths = new List<string> { attach } };
            using (var smtp = new SMTPClient(account, message))
            {
                Assert.True(smtp.SendMail(false), smtp.ErrMsgRaw);
                Assert.True(smtp.MailResults.All(r => r.Result));
            }

            ResumeMail saved = null;
            for (int i = 0; i < 30 && saved == null; i++)
            {
                using (var pop = new POP3Client(account, new ReceiveCondition { BeginReceiveDate = DateTime.Today }))
                {
                    Assert.True(pop.ReceiveMailReady(), pop.ErrMsgRaw);
                    pop.ReceiveMail((index, count, mail) =>
                    {
                        if (!mail.HeaderToString().Contains(subject)) return true;
                        var handle = new ReceiveMailHandle();
                        handle.Initialize(account.MailAddress, mail);
                        if (handle.ResumeMail.Subject == subject)
                        {
                            // the receive keywords list a mail that holds one and hide one that holds none
                            Assert.True(handle.IsSkip(new List<string> { "无关" }));
                            Assert.False(handle.IsSkip(new List<string> { "", "Resume" }));
                            handle.SaveMail();
                            saved = handle.ResumeMail;
                        }
                        handle.Dispose();
                        return true;
                    });
                }
                if (saved == null) Thread.Sleep(1000);
            }
            Assert.NotNull(saved);
            Assert.Contains("请查收", saved.MailText);
            ResumeMailAttach attachment = saved.MailAttachs.Single();
            Assert.Equal("resume.txt", attachment.AttachName);
            Assert.Contains(subject, Sta(() => ReceiveMailHandle.ReadAttachmentText(attachment)).Text);
            var stored = Container.Default.Resolve<IResumeMailRepository>().SearchByKeyWords(null, UserManager.CurrentUser.UserId, false);
            Assert.Contains(stored, m => m.Subject == subject);
            // the receive date filter reads a date without a comma in its named zone
            Assert.Equal(new DateTime(2005, 9, 4, 19, 29, 43, DateTimeKind.Utc).ToLocalTime(), POP3Helper.GetDateTimeFromMailHeadString("Date: 4 Sep 2005 14:29:43 EST"));
        }

        [Fact]
        public void MailImport_RefusesAWrongPassword()
        {
            var account = new MailAccount { MailAddress = "hrtest@localhost", MailUserName = "hrtest", Password = "wrong", PopUrl = "127.0.0.1", PopPort = 110 };
            using (var pop = new POP3Client(account, new ReceiveCondition()))
            {
                Assert.False(pop.ReceiveMailReady());
                Assert.Equal(ReceiveStep.Authentication, pop.CurrentReceiveStep);
            }
        }

        // mail accounts
        [Fact]
        public void MailAccount_SavesAndReloadsInTheEditor()
        {
            string address = Unique("hr") + "@localhost";
            Guid id;
            using (var editor = new EmailSettingConcise(Guid.Empty))
            {
                editor.Save(new MailAccount { MailAddress = address, Password = "p", SmtpUrl = "127.0.0.1", SmtpPort = 25, PopUrl = "127.0.0.1", PopPort = 110 });
                id = editor.EmailSettingId;
            }
            Assert.True(SMEmailHelper.IsEmailSettingEnable());
            using (var editor = new EmailSettingConcise(id))
            {
                MailAccount back = editor.GetMailAccount();
                Assert.Equal(address, back.MailAddress);
                Assert.Equal("127.0.0.1", back.PopUrl);
                Assert.Equal(110, back.PopPort);
                Assert.Equal("p", back.Password);
            }
            var first = Container.Default.Resolve<IEmailSettingRepository>().GetEmailSettings(UserManager.CurrentUser.UserId).Single();
            Assert.True(first.IsDefaultSendAccount && first.IsDefaultReceiveAccount);
        }

        [Fact]
        public void MailAccount_RefusesAnEmptyAddress()
        {
            using (var editor = new EmailSettingConcise(Guid.Empty))
            {
                string message;
                Assert.False(editor.CheckAndSave(out message));
                Assert.Equal(ErrorMessage.SendErrorMailAddress, message);
            }
            Assert.False(SMEmailHelper.IsEmailSettingEnable());
        }
    }
}
