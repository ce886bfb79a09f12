/*
 * Opens ChangeResumeSortForm as a modal dialog owned by the given control, in one of three modes:
 * moving the selected resumes, importing through a callback, or just picking a category. The form
 * is disposed when each call returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using static DravoNex.renveTra.Entities.Factories.ResumeSourceFactory;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.API
{
    public static class UICommonResumeHelper
    {
        public static DialogResult ChangeResumeSort(Control control, List<Resume> selectResumes, Action<string> action = null)
        {
            // A null or empty selection throws ArgumentException before any form is created.
            if (selectResumes == null || selectResumes.Count == 0)
            {
                throw new ArgumentException(I18nHelper.GetText("ExceptionSelectItem"), "selectResumes");
            }

            using (var changeSortForm = new ChangeResumeSortForm(selectResumes, action, null))
            {
                // Handles pending window messages before ShowDialog starts its own modal loop.
                Application.DoEvents();
                return changeSortForm.ShowDialog(control);
            }
        }

        public static DialogResult ChangeResumeSort(Control control, Func<string, bool> ImportFunc, Action<string> action = null)
        {
            // This mode passes no resumes and hands ImportFunc to the form; a null ImportFunc
            // throws ArgumentException.
            if (ImportFunc == null)
            {
                throw new ArgumentException(I18nHelper.GetText("ExceptionDataSource"), "dataSource");
            }
            using (var changeSortForm = new ChangeResumeSortForm(null, action, ImportFunc))
            {
                Application.DoEvents();
                return changeSortForm.ShowDialog(control);
            }
        }

        public static string GetResumeSort(Control control, Action<string> action = null)
        {
            using (var changeSortForm = new ChangeResumeSortForm(null, action, null))
            {
                Application.DoEvents();
                // Returns the form's selected category path on OK, or null for any other dialog
                // result.
                if (changeSortForm.ShowDialog(control) == DialogResult.OK)
                {
                    return changeSortForm.GetSelectedSortFullPathList();
                }
                return null;
            }
        }
    }
}
