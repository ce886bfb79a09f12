using System.Windows.Forms;

namespace DravoNex.renveTra.Assistant
{
    /// <summary>
    /// 轨迹窗(TrackForm)的停靠信息：助手停靠在轨迹窗的同一边时让出轨迹窗的高度。
    /// 没有轨迹窗时停靠位置为 None、高度为 0。
    /// </summary>
    public class TrackInfo
    {
        private static readonly TrackInfo instance = new TrackInfo();

        private TrackInfo()
        {
            TrackDock = DockStyle.None;
            TrackHeight = 0;
        }

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static TrackInfo Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 轨迹窗停靠位置
        /// </summary>
        public DockStyle TrackDock { get; set; }

        /// <summary>
        /// 轨迹窗在停靠边上占的高度(左右停靠时为宽度)
        /// </summary>
        public int TrackHeight { get; set; }
    }
}
