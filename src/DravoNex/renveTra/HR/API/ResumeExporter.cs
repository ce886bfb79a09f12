using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Exports résumés: one résumé as a web archive (.mht) through the résumé view, and the candidates
    /// of a recruitment stage as an Excel sheet.
    /// </summary>
    public static class ResumeExporter
    {
        /// <summary>
        /// Shows the résumé in a résumé view and lets it ask for a file name and save it as .mht.
        /// Returns the saved path, or empty when nothing was saved.
        /// </summary>
        public static string ExportResumeToMht(ResumeBase resume)
        {
            if (resume == null)
                return string.Empty;
            using (ViewResumeControl view = new ViewResumeControl())
            {
                view.CreateControl();
                WebBrowser browser = view.Controls.OfType<WebBrowser>().FirstOrDefault();
                bool completed = false;
                if (browser != null)
                    browser.DocumentCompleted += (s, e) => completed = true;
                view.SetContorlValue(resume);
                // The view renders the résumé into a page and opens it; the page is saved once loaded.
                Stopwatch watch = Stopwatch.StartNew();
                while (browser != null && !completed && watch.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                return view.ExportResumeToMht();
            }
        }

        /// <summary>
        /// Writes the candidates to the Excel file <paramref name="fileName"/> (.xlsx or .xls by its
        /// extension): the first sheet of <paramref name="template"/> when one is given, with the
        /// candidates' rows below its header, else a new sheet with a header row. The last column is the
        /// date of the stage <paramref name="statusType"/> (1 invited, 2 interview, 3 employed,
        /// 4 eliminated, other: added).
        /// </summary>
        public static void ExportCandidateXls(IList<Candidate> candidates, string fileName, byte[] template, int statusType)
        {
            bool xlsx = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase);
            IWorkbook workbook;
            if (template != null && template.Length > 0)
            {
                using (MemoryStream stream = new MemoryStream(template))
                    workbook = WorkbookFactory.Create(stream);
            }
            else
            {
                workbook = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            }
            ISheet sheet = workbook.NumberOfSheets > 0 ? workbook.GetSheetAt(0) : workbook.CreateSheet("Sheet1");
            int rowIndex = sheet.PhysicalNumberOfRows > 0 ? sheet.LastRowNum + 1 : 0;
            if (rowIndex == 0)
            {
                WriteRow(sheet.CreateRow(rowIndex++), new string[] { "编号", "姓名", "性别", "年龄", "学历", "手机", "邮箱", "应聘职位", "状态", StageDateTitle(statusType) });
            }
            foreach (Candidate candidate in candidates ?? new List<Candidate>())
            {
                Resume resume = candidate.Resume;
                WriteRow(sheet.CreateRow(rowIndex++), new string[]
                {
                    resume == null ? string.Empty : resume.BoleCode,
                    resume == null || string.IsNullOrEmpty(resume.Name) ? candidate.CandidateName : resume.Name,
                    resume == null ? string.Empty : resume.Gender,
                    resume == null || resume.Age == null ? string.Empty : resume.Age.ToString(),
                    resume == null ? string.Empty : resume.Education,
                    resume == null ? string.Empty : resume.MobilePhone,
                    resume == null ? string.Empty : resume.Email,
                    candidate.InterviewJobPosition == null ? string.Empty : candidate.InterviewJobPosition.Name,
                    candidate.Status == null ? string.Empty : candidate.Status.StatusName,
                    FormatDate(StageDate(candidate, statusType))
                });
            }
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(file);
        }

        private static void WriteRow(IRow row, string[] values)
        {
            for (int i = 0; i < values.Length; i++)
                row.CreateCell(i).SetCellValue(values[i] ?? string.Empty);
        }

        private static string StageDateTitle(int statusType)
        {
            switch (statusType)
            {
                case 1: return "邀请时间";
                case 2: return "面试时间";
                case 3: return "入职时间";
                case 4: return "淘汰时间";
                default: return "添加时间";
            }
        }

        private static DateTime? StageDate(Candidate candidate, int statusType)
        {
            switch (statusType)
            {
                case 1: return candidate.InviteTime;
                case 2: return candidate.Interview == null ? (DateTime?)null : candidate.Interview.InterviewTime;
                case 3: return candidate.EmploymentTime;
                case 4: return candidate.EliminateTime;
                default: return candidate.CreateTime;
            }
        }

        private static string FormatDate(DateTime? date)
        {
            return date == null ? string.Empty : date.Value.ToString("yyyy-MM-dd HH:mm");
        }
    }
}
