/*
 * Renders a position sync mapping's completion state as a small HTML fragment, an icon div and a
 * label div whose CSS class and text both depend on whether the sync counts as finished.
 */
using System;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.ChinaHR
{
    public class StateFormatter : IFormatter
    {
        /// <summary>
        /// Placeholder {0} takes the icon class, Finished or NotFinished, and {1} the matching
        /// label text.
        /// </summary>
        private static readonly string format ="<div><div class=\"labelIcon {0}\"></div><div class=\"containerLabel\">{1}</div></div>";

        public string Format(object obj)
        {
            PositionSyncMapping entity = obj as PositionSyncMapping;

            // Any other type, or null, is rejected with an ArgumentException instead of being
            // formatted.
            if (entity == null)
            {
                throw new ArgumentException("传入参数类型不正确");
            }

            string finishIconClass;
            string finishText;

            // Finished covers a successful sync of a finished position, and a delete whose sync
            // succeeded.
            if ((entity.SyncState == SyncState.Success && entity.Position.State == PositionState.Finish) ||
                (entity.SyncState == SyncState.Success && entity.Action == PositionSyncAction.Delete))
            {
                finishIconClass = "Finished";
                finishText = "已完成";
            }
            else
            {
                finishIconClass = "NotFinished";
                finishText = "未完成";
            }

            return string.Format(format, finishIconClass, finishText);
        }
    }
}
