/*
 * Finds, reuses or opens interview tab pages for candidates in a tab control whose cache maps each
 * TabPage to its hosted control. Both lookups go through that cache. They look only at pages whose
 * control is an InterviewViewList with a non-empty currentCandidateList.
 * IsAnyCandidateExiteTabPage selects a matching page and returns true, so a caller can skip
 * opening a duplicate. CheckCandidateIdIsEdit only reports whether any of the given candidates is
 * already on such a page. OpenCandidateOperating loads any missing work experience for the
 * candidates, then builds a new InterviewViewList and hands it to InterviewBasics.ViewRecruitInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Utilities.UIHelper;

namespace DravoNex.renveTra.HR.TalentMgn
{
    public static class CandidateInfoTabPageHelper
    {
        /// <summary>
        /// Resolved once from the default container when the class is first used, and shared by
        /// every call to OpenCandidateOperating.
        /// </summary>
        static IResumeRepository resumeRepository = Container.Default.Resolve<IResumeRepository>();

        /// <summary>
        /// 检测候选人Tabpage是否存在
        /// </summary>
        public static bool IsAnyCandidateExiteTabPage(ExtTabControlGarvilia tabControlEx, IEnumerable<Candidate> source, InterviewViewList.CandidateOperation operation = InterviewViewList.CandidateOperation.View)
        {            
            // An empty source returns false without scanning; source is re-enumerated by each
            // Count() and First() call below.
            if (source.Count() >= 1)
            {
                List<Guid> sourceList = source.Select(e => e.CandidateID).ToList();
                // Pages are checked in dictionary key order, and the first match ends the search.
                foreach (TabPage key in tabControlEx.CacheTabPageControlDic.Keys)
                {
                    if(tabControlEx.CacheTabPageControlDic[key] is InterviewViewList)
                    {
                        InterviewViewList interviewViewList = tabControlEx.CacheTabPageControlDic[key] as InterviewViewList;
                        if (interviewViewList.currentCandidateList!=null && interviewViewList.currentCandidateList.Count() > 0)
                        {
                            if (source.Count() == 1)
                            {
                                // A page holding exactly this one candidate is rebound with the
                                // caller's operation before being selected.
                                if (interviewViewList.currentCandidateList.Count == 1 && interviewViewList.currentCandidateList[0].CandidateID == source.First().CandidateID)
                                {
                                    interviewViewList.OutterBindInterview(interviewViewList.currentCandidateList[0], operation);
                                    tabControlEx.Owner.SelectedExtTab = key;
                                    tabControlEx.Owner.oldSelectPage = key;
                                    return true;
                                }
                                // Otherwise a page that lists the candidate among others is
                                // reused, but that candidate is rebound with View whatever
                                // operation was passed.
                                foreach (var candidateId in interviewViewList.currentCandidateList.Select(e => e.CandidateID).ToList())
                                {
                                    if (candidateId == source.First().CandidateID)
                                    {
                                        interviewViewList.OutterBindInterview(interviewViewList.currentCandidateList.Find(x => x.CandidateID == candidateId), InterviewViewList.CandidateOperation.View);
                                        tabControlEx.Owner.SelectedExtTab = key;
                                        tabControlEx.Owner.oldSelectPage = key;
                                        return true;
                                    }
                                }
                            }

                            // The multi-candidate case matches when counts are equal and every
                            // page ID is in source, so order is ignored: source {A,B} matches a
                            // page holding {B,A}; such a page is selected without rebinding.
                            if (source.Count() > 1 && source.Count() == interviewViewList.currentCandidateList.Count())
                            {
                                bool isEqlueList = true;
                                foreach (var candidateId in interviewViewList.currentCandidateList.Select(e => e.CandidateID).ToList())
                                {
                                    if (!sourceList.Contains(candidateId))
                                    {
                                        isEqlueList = false;
                                        break;
                                    }
                                }

                                if (isEqlueList)
                                {
                                    tabControlEx.Owner.SelectedExtTab = key;
                                    tabControlEx.Owner.oldSelectPage = key;
                                    return true;
                                }
                            }
                        }
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// 检测candidateId是否正在编辑
        /// </summary>
        /// <param name="source">待检测</param>
        public static bool CheckCandidateIdIsEdit(ExtTabControlGarvilia tabControlEx, IEnumerable<Candidate> source)
        {
            // A null or empty source gives false; otherwise the first page sharing any single ID
            // returns true, e.g. source {A,C} against a page holding {B,C}.
            if (source != null && source.Count() >= 1)
            {
                List<Guid> sourceList = source.Select(e => e.CandidateID).ToList();               
                foreach (TabPage key in tabControlEx.CacheTabPageControlDic.Keys)
                {
                    if (tabControlEx.CacheTabPageControlDic[key] is InterviewViewList)
                    {
                        InterviewViewList interviewViewList = tabControlEx.CacheTabPageControlDic[key] as InterviewViewList;
                        if (interviewViewList.currentCandidateList != null && interviewViewList.currentCandidateList.Count() > 0)
                        {
                            foreach (var candidateId in interviewViewList.currentCandidateList.Select(e => e.CandidateID).ToList())
                            {
                                if (sourceList.Contains(candidateId))
                                {
                                    return true;
                                }
                            }
                        }
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// Every candidate goes into one new InterviewViewList, with no check here for an existing
        /// page; callers use the two methods above for that.
        /// </summary>
        public static void OpenCandidateOperating(List<Candidate> candidateList, CandidatesControl parentControl, ExtTabControlGarvilia extTabControl = null, InterviewViewList.CandidateOperation operation = InterviewViewList.CandidateOperation.View)
        {
            List<Candidate> oldList=new List<Candidate>();
            foreach (Candidate candidate in candidateList)
            {
                // Work experience is fetched only when the list is null or empty, and is stored on
                // the candidate's own Resume, so later opens of the same object skip the
                // repository call.
                if (candidate.Resume.ResumeWorkExperienceList == null || candidate.Resume.ResumeWorkExperienceList.Count == 0)
                {
                    candidate.Resume.ResumeWorkExperienceList = (IList<ResumeWorkExperience>)resumeRepository.GetResumeWorkExperience(candidate.Resume);
                }
                oldList.Add(candidate);
            }
            InterviewViewList interviewViewList = new InterviewViewList(oldList, extTabControl,operation);
            InterviewBasics.ViewRecruitInfo(interviewViewList,parentControl);
        }
    }
}
