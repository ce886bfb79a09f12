/*
 * Small state-holding classes give TalentControl's callbacks the values they need later. Some are
 * predicates that pick resumes by id, bole code, sort path or tag flag. Others rebind the talent
 * grid and restore the saved header filter selections, set the pager, show an error, or handle a
 * tag flag click. Most hold a reference to the owning control, so a delegate can reach pager1,
 * dataGridViewType1 and headerFilterDic after it is created. PageTotalState and SortMatch share
 * one PageState, whose pageIndex RestorePager reads back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
  public partial class TalentControl : UserControl
  {
    private sealed partial class GridLogicClosure
    {
      /// <summary>
      /// Passes the bottom item's painting to the grid logic and returns its result unchanged.
      /// </summary>
      public bool PaintBottomItem(DataGridViewCellPaintingEventArgs e, ExtDataGridView.DescriptionMember descriptionMember, RectangleF rect)
      {
        return dataGridViewLogic.PaintButtomItemContent(e, descriptionMember, rect);
      }
    }

    private sealed class SortPathFilter
    {
      public string sortFullPath;

      /// <summary>
      /// Uses string Contains on the full path, so this is a substring test: an id of "12" is also
      /// found in a path holding "123".
      /// </summary>
      public bool ContainsSort(ResumeSort o)
      {
        return sortFullPath.Contains(o.ResumeSortId);
      }
    }

    private sealed class PageState
    {
      public TalentControl owner;

      /// <summary>
      /// Page index captured before a reload, which RestorePager writes back.
      /// </summary>
      public int pageIndex;
    }

    private sealed class PageTotalState
    {
      public PageState pageState;

      public int pageTotal;

      /// <summary>
      /// Sets the page count and moves the view to the first page (index 0).
      /// </summary>
      public void ResetPager()
      {
        pageState.owner.pager1.PageCount = pageTotal;
        pageState.owner.pager1.PageIndex = 0;
      }

      /// <summary>
      /// Keeps the user on the captured page instead of going back to the first one.
      /// </summary>
      public void RestorePager()
      {
        pageState.owner.pager1.PageCount = pageTotal;
        pageState.owner.pager1.PageIndex = pageState.pageIndex;
      }
    }

    private sealed class SortMatch
    {
      public TalentControl.PageTotalState pageTotalState;

      public TalentControl.PageState pageState;

      public ResumeSort rs;

      /// <summary>
      /// Tests for an exact element in the resume's sort path list, matching the sort's FullPath
      /// plus a fixed suffix from the string table.
      /// </summary>
      public bool IsInSort(Resume x)
      {
        return x.SortFullPathList.Contains(rs.FullPath + yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(164060));
      }
    }

    private sealed class ErrorReporter
    {
      public PageState pageState;

      public Exception ex;

      public void ShowError()
      {
        // Shows the captured exception through the shared message box helper, with fixed caption
        // and message texts.
        MessBoxHelper.MessBoxCatchException(yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(164066), yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(164084), ex, yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(164102), yq7NAMjd75bnFecYe7.KrI7tQXAC1Ge03k4TS.gXDAvnduy1M(164118));
      }
    }

    private sealed class GridBinder
    {
      public BindingSource source;

      public TalentControl owner;

      /// <summary>
      /// Replaces the grid's data source. Then each header cell with a non-empty saved filter value
      /// gets that value set again, and cells whose entry is null or empty are left as they are.
      /// </summary>
      public void BindWithDisplay()
      {
        StaticUtility.BeginDisplayed(owner.dataGridViewType1);
        owner.dataGridViewType1.DataSource = source;
        foreach (FilterDataGridViewHeaderCell item in owner.headerFilterDic.Keys)
        {
          _ = item.CustomFilters;
          if (!string.IsNullOrEmpty(owner.headerFilterDic[item]))
          {
            item.SetSelectedFilterValue(owner.headerFilterDic[item]);
          }
        }
      }
    }

    private sealed class GridResetBinder
    {
      public BindingSource source;

      public TalentControl owner;

      /// <summary>
      /// Does the same rebind and filter restore as BindWithDisplay, but skips the display call and
      /// clears the pager to index -1 with zero pages.
      /// </summary>
      public void BindAndResetPager()
      {
        owner.dataGridViewType1.DataSource = source;
        owner.pager1.PageIndex = -1;
        owner.pager1.PageCount = 0;
        foreach (FilterDataGridViewHeaderCell item in owner.headerFilterDic.Keys)
        {
          _ = item.CustomFilters;
          if (!string.IsNullOrEmpty(owner.headerFilterDic[item]))
          {
            item.SetSelectedFilterValue(owner.headerFilterDic[item]);
          }
        }
      }
    }

    private sealed class ResumeIdMatch
    {
      public Resume resume;

      public bool IsSameResume(Resume x)
      {
        return x.ResumeId == resume.ResumeId;
      }
    }

    private sealed class BoleCodeMatch
    {
      public Resume resume;

      public bool IsSameBoleCode(Resume x)
      {
        return x.BoleCode == resume.BoleCode;
      }
    }

    private sealed class BoleCodeLists
    {
      public List<string> employBoleCode;

      public List<string> eliminateBoleCode;

      /// <summary>
      /// Matches by bole code, so every resume that shares a listed code counts.
      /// </summary>
      public bool IsEmployed(Resume o)
      {
        return employBoleCode.Contains(o.BoleCode);
      }

      public bool IsEliminated(Resume o)
      {
        return eliminateBoleCode.Contains(o.BoleCode);
      }
    }

    private sealed class BoleCodeLookup
    {
      public Resume resume;

      public bool IsSameBoleCode(Resume x)
      {
        return x.BoleCode == resume.BoleCode;
      }
    }

    private sealed class BoleCodeSearch
    {
      public Resume resume;

      public bool IsSameBoleCode(Resume x)
      {
        return x.BoleCode == resume.BoleCode;
      }
    }

    private sealed class BoleCodePairMatch
    {
      public Resume resume;

      public bool IsSameBoleCode(Resume x)
      {
        return x.BoleCode == resume.BoleCode;
      }

      public bool IsSameBoleCodeAgain(Resume x)
      {
        return x.BoleCode == resume.BoleCode;
      }
    }

    private sealed class TagFlagToggler
    {
      public List<Resume> resumes;

      public TalentControl owner;

      /// <summary>
      /// The sender is the clicked TagFalgs. Each selected resume that already carries its id loses
      /// the flag, and each one without it gains the flag, so a mixed selection is flipped one
      /// resume at a time. A null or empty list does nothing.
      /// </summary>
      public void OnTagFlagClick(object sender, EventArgs e)
      {
        if (resumes != null && resumes.Count > 0)
        {
          Func<TagFalgs, bool> predicate = null;
          TagFlagMatch match = new TagFlagMatch();
          match.toggler = this;
          match.tagFalgId = ((TagFalgs)sender).TagFalgId;
          foreach (Resume item in resumes)
          {
            IList<TagFalgs> tagList = item.ResumeTagFalgList;
            // Builds the predicate once and reuses it for every resume.
            if (predicate == null)
            {
              predicate = match.HasTagFlag;
            }
            if (tagList.Any(predicate))
            {
              owner.resumeTagFalgsOperate.DeleteResumeFlage(match.tagFalgId, item.ResumeId);
            }
            else
            {
              owner.resumeTagFalgsOperate.Add(item.ResumeId, match.tagFalgId);
            }
          }
          // Refreshes once after all the adds and deletes, not once per resume.
          owner.RefreshData();
        }
      }

      private sealed class TagFlagMatch
      {
        public TalentControl.TagFlagToggler toggler;

        public int tagFalgId;

        public bool HasTagFlag(TagFalgs tag)
        {
          // Compares flag ids, not object references.
          return tag.TagFalgId == tagFalgId;
        }
      }
    }
  }
}
