using System;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 换肤事件参数
    /// </summary>
    public class SkinChangedEventArgs : EventArgs
    {
        public SkinChangedEventArgs(string skinName, SkinMapping skinMapping)
        {
            SkinName = skinName;
            SkinMapping = skinMapping;
        }

        /// <summary>
        /// Name of the skin now in use.
        /// </summary>
        public string SkinName { get; private set; }

        /// <summary>
        /// The skin now in use.
        /// </summary>
        public SkinMapping SkinMapping { get; private set; }
    }
}
