/*
 * Builds captions and site icons for tabs that show resumes, and searches an
 * ExtTabControlGarvilia's CacheTabPageControlDic for frmMultiResumeInfo pages that already hold
 * given resumes. Each operation has overloads for TempResume lists, Resume lists and single
 * ResumeBase values. The TempResume overloads compare against a form's ResumeList and the Resume
 * overloads against its TalentResumeList, always by BoleCode. CreateParentPreOrNextAction ties
 * captions and icons together: it wraps a delegate that yields a resume so that each call retitles
 * the owner's tab.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.TabControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 简历查看界面TabPage相关Helper
    /// </summary>
    public static class ResumeInfoTabPageHelper
    {
        /// <summary>
        /// 获取简历所属站点Image
        /// </summary>
        /// <param name="source"></param>
        /// <returns>失败或不存在返回空</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetResumeSiteIconImage(IEnumerable<TempResume> source)
        {
            // Only a collection with exactly one resume yields an icon, so a tab showing several
            // resumes, or a null or empty input, gets null.
            if (source == null || source.Count() != 1)
                return null;
            // The icon is picked by the single resume's Source through ResumeSourceFactory.
            return ResumeSourceFactory.GetSiteImage(source.First().Source);
        }

        /// <summary>
        /// 获取简历所属站点Image
        /// </summary>
        /// <param name="source"></param>
        /// <returns>失败或不存在返回空</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetResumeSiteIconImage(IEnumerable<Resume> source)
        {
            // Same one-resume rule as the TempResume overload.
            if (source == null || source.Count() != 1)
                return null;
            return ResumeSourceFactory.GetSiteImage(source.First().Source);
        }

        /// <summary>
        /// 获取简历所属站点Image
        /// </summary>
        /// <param name="source"></param>
        /// <returns>失败或不存在返回空</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetResumeSiteIconImage(ResumeBase source)
        {
            // The source must not be null, because Source is read without a check.
            return ResumeSourceFactory.GetSiteImage(source.Source);
        }
        /// <summary>
        /// 获取简历Tab标题("查看简历")
        /// </summary>
        /// <param name="source"></param>
        /// <param name="defaultText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResumeInfoTabText(IEnumerable<TempResume> source, string defaultText)
        {
            // The caption is always built from the first resume, so source must be non-null and
            // non-empty before the count check is reached; with two or more resumes ".." is
            // appended to mark that the caption names only the first.
            string str = GetResumeInfoTabText(source.First(), defaultText);
            if (source == null || source.Count() != 1)
                str += "..";
            return str;
        }

        /// <summary>
        /// 获取简历Tab标题("查看简历")
        /// </summary>
        /// <param name="source"></param>
        /// <param name="defaultText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResumeInfoTabText(IEnumerable<Resume> source, string defaultText)
        {
            // Same flow as the TempResume overload: the first resume's caption, plus ".." when
            // there is more than one.
            string str = GetResumeInfoTabText(source.First(), defaultText);
            if (source == null || source.Count() != 1)
                str += "..";
            return str;
        }
        /// <summary>
        /// 获取简历Tab标题("查看简历")
        /// </summary>
        /// <param name="source"></param>
        /// <param name="defaultText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResumeInfoTabText(ResumeBase source, string defaultText)
        {
            // Any exception while building the caption, such as a null source, falls back to
            // defaultText.
            try
            {
                // Empty parts get placeholders, so BoleCode "B001" with an empty Name gives
                // "简历B001-未命名".
                return
                    "简历" +
                    (string.IsNullOrEmpty(source.BoleCode) ? "未编号简历" : source.BoleCode) +
                    "-" +
                    (string.IsNullOrEmpty(source.Name) ? "未命名" : source.Name);
            }
            catch { }
            return defaultText;
        }

        /// <summary>
        /// 构建查看(修改)简历父功能
        /// </summary>
        /// <param name="action"></param>
        /// <param name="owner"></param>
        /// <param name="tabGarvilia"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Func<ResumeBase> CreateParentPreOrNextAction(Func<ResumeBase> action, Control owner, ExtTabControlGarvilia tabGarvilia, string defaultText = "查看简历")
        {
            // Nothing runs until the returned delegate is invoked, and each invocation calls
            // action again and retitles the tab from the new result.
            return () =>
                {
                    var r = action();
                    // A null resume or a missing tab control leaves the tab as it is, but the
                    // result is still passed back to the caller.
                    if (r != null && tabGarvilia != null)
                    {
                        // The owner control identifies which tab page gets the new caption and
                        // icon.
                        tabGarvilia.UpdateTabPageTextAndImage(owner, GetResumeInfoTabText(r, defaultText), GetResumeSiteIconImage(r));
                    }
                    return r;
                };
        }
        /// <summary>
        /// 是否有简历已在TabPage中打开
        /// </summary>
        /// <param name="tabControlEx"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsAnyResumeExitsTabPage(ExtTabControlGarvilia tabControlEx, IEnumerable<Resume> source)
        {
            // An empty source returns false without scanning any tabs.
            if (source.Count() >= 1)
            {
                // Any overlap counts: a single shared BoleCode in any tab is enough to return
                // true.
                var serial = source.Select(p => p.BoleCode).ToList();
                foreach (var tab in tabControlEx.CacheTabPageControlDic.Keys)
                {
                    // Pages whose control is not a frmMultiResumeInfo are skipped.
                    if (tabControlEx.CacheTabPageControlDic[tab] is frmMultiResumeInfo)
                    {
                        frmMultiResumeInfo f = tabControlEx.CacheTabPageControlDic[tab] as frmMultiResumeInfo;
                        if (f.TalentResumeList != null && f.TalentResumeList.Count != 0)
                        {
                            // Resume input is matched against the form's TalentResumeList.
                            foreach (var t in f.TalentResumeList.Select(p => p.BoleCode))
                            {
                                if (serial.Contains(t))
                                    return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 是否有简历已在TabPage中打开
        /// </summary>
        /// <param name="tabControlEx"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsAnyResumeExitsTabPage(ExtTabControlGarvilia tabControlEx, IEnumerable<TempResume> source)
        {
            // TempResume input is matched against the form's ResumeList, not TalentResumeList.
            if (source.Count() >= 1)
            {
                var serial = source.Select(p => p.BoleCode).ToList();
                foreach (var tab in tabControlEx.CacheTabPageControlDic.Keys)
                {
                    if (tabControlEx.CacheTabPageControlDic[tab] is frmMultiResumeInfo)
                    {
                        frmMultiResumeInfo f = tabControlEx.CacheTabPageControlDic[tab] as frmMultiResumeInfo;
                        if (f.ResumeList != null && f.ResumeList.Count != 0)
                        {
                            foreach (var t in f.ResumeList.Select(p => p.BoleCode))
                            {
                                if (serial.Contains(t))
                                    return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 默认选择已存在的简历TabPage
        /// </summary>
        /// <param name="tabControlEx"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SelectExistTabPage(ExtTabControlGarvilia tabControlEx, IEnumerable<Resume> source)
        {
            // Unlike IsAnyResumeExitsTabPage, a tab is only selected when it holds the same set of
            // resumes, not merely one of them.
            if (source.Count() >= 1)
            {
                var serial = source.Select(p => p.BoleCode).ToList();
                foreach (var tab in tabControlEx.CacheTabPageControlDic.Keys)
                {
                    if (tabControlEx.CacheTabPageControlDic[tab] is frmMultiResumeInfo)
                    {
                        frmMultiResumeInfo f = tabControlEx.CacheTabPageControlDic[tab] as frmMultiResumeInfo;
                        if (f.TalentResumeList != null && f.TalentResumeList.Count != 0)
                        {

                            // With a single resume, the tab must hold exactly one resume with the
                            // same BoleCode.
                            if (source.Count() == 1 && f.TalentResumeList.Count == 1 && f.TalentResumeList[0].BoleCode == source.First().BoleCode)
                            {
                                // Both SelectedExtTab and oldSelectPage are set to the found tab.
                                tabControlEx.Owner.SelectedExtTab = tab;
                                tabControlEx.Owner.oldSelectPage = tab;
                                return true;
                            }
                            else if (source.Count() > 1 && source.Count() == f.TalentResumeList.Count)
                            {
                                // With several resumes, the counts must be equal and every
                                // BoleCode in the tab must appear in source; for example source
                                // {A,B} matches a tab {B,A} but not a tab {A,C}.
                                bool r = true;
                                foreach (var t in f.TalentResumeList.Select(p => p.BoleCode))
                                {
                                    if (!serial.Contains(t))
                                    {
                                        r = false;
                                        break;
                                    }
                                }
                                // The first matching tab is selected and the scan stops there.
                                if (r)
                                {
                                    tabControlEx.Owner.SelectedExtTab = tab;
                                    tabControlEx.Owner.oldSelectPage = tab;
                                    return true;

                                }
                            }
                        }
                    }
                }
            }
            // False means no tab matched and nothing was selected.
            return false;
        }

        /// <summary>
        /// 默认选择已存在的简历TabPage
        /// </summary>
        /// <param name="tabControlEx"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SelectExistTabPage(ExtTabControlGarvilia tabControlEx, IEnumerable<TempResume> source)
        {
            // An empty source returns false without touching the selection.
            if (source.Count() >= 1)
            {
                var serial = source.Select(p => p.BoleCode).ToList();
                foreach (var tab in tabControlEx.CacheTabPageControlDic.Keys)
                {
                    if (tabControlEx.CacheTabPageControlDic[tab] is frmMultiResumeInfo)
                    {
                        frmMultiResumeInfo f = tabControlEx.CacheTabPageControlDic[tab] as frmMultiResumeInfo;
                        if (f.ResumeList!=null && f.ResumeList.Count != 0)
                        {

                            // A single TempResume matches only a tab whose ResumeList holds
                            // exactly that one BoleCode.
                            if (source.Count() == 1 && f.ResumeList.Count == 1 && f.ResumeList[0].BoleCode == source.First().BoleCode)
                            {
                                tabControlEx.Owner.SelectedExtTab = tab;
                                tabControlEx.Owner.oldSelectPage = tab;
                                return true;
                            }
                            else if (source.Count() > 1 && source.Count() == f.ResumeList.Count)
                            {
                                // The check runs one way only, from each of the tab's codes into
                                // source, after the counts have been found equal.
                                bool r = true;
                                foreach (var t in f.ResumeList.Select(p => p.BoleCode))
                                {
                                    if (!serial.Contains(t))
                                    {
                                        r = false;
                                        break;
                                    }
                                }
                                if (r)
                                {
                                    // Both SelectedExtTab and oldSelectPage are set to the
                                    // matching tab.
                                    tabControlEx.Owner.SelectedExtTab = tab;
                                    tabControlEx.Owner.oldSelectPage = tab;
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
