using System.Collections.Generic;

namespace DravoNex.renveTra.Controls
{
    /// <summary>The outcome of an operation on several items: a main line plus the items that succeeded and those that were skipped.</summary>
    public class OperateMessage
    {
        public OperateMessage()
        {
            SuccessMessages = new List<string>();
            CancelMessages = new List<string>();
        }

        public string MainMessage { get; set; }
        public List<string> SuccessMessages { get; private set; }
        public List<string> CancelMessages { get; private set; }

        /// <summary>True when there is nothing to show.</summary>
        public bool IsEmpty
        {
            get { return string.IsNullOrEmpty(MainMessage) && SuccessMessages.Count == 0 && CancelMessages.Count == 0; }
        }

        /// <summary>True when some item succeeded.</summary>
        public bool IsHasSuccessMessage
        {
            get { return SuccessMessages.Count > 0; }
        }

        /// <summary>True when some item failed (was skipped).</summary>
        public bool IsHasFailMessage
        {
            get { return CancelMessages.Count > 0; }
        }

        /// <summary>All lines in display order: main line, successes, then skipped items.</summary>
        public override string ToString()
        {
            List<string> lines = new List<string>();
            if (!string.IsNullOrEmpty(MainMessage))
                lines.Add(MainMessage);
            lines.AddRange(SuccessMessages);
            lines.AddRange(CancelMessages);
            return string.Join("\r\n", lines.ToArray());
        }
    }
}
