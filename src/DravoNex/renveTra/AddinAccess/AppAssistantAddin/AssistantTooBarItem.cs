/*
 * Extends the toolbar item base with three things: an enum value that tells toolbar instances
 * apart, a cache directory path, and a list of thumbnail entries. The constructor creates an empty
 * list, and the setter never stores null, so the list cannot become null through this class.
 * ThumbnailCount walks that list and counts only the entries whose IsEixsits flag is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DravoNex.renveTra.AddinInstanceProvider;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.AddinAccess.AppAssistantAddin
{
    /// <summary>
    /// 控制项类
    /// </summary>
    public class AssistantTooBarItem : AssistantTooBarItemBase
    {
        #region 私有属性

        //工具栏枚举类型——用来让索引区分是哪个工具栏实例
        private AssistantTooBarEnum m_TooBarItem;

        //工具栏缓存数据
        private List<AssistantThumbnail> m_ToolThumbnails;

        //缓存目录
        String m_ThumbnailDirectory;

        #endregion

        #region AssistantTooBarItem Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public AssistantTooBarItem(Form owner)
            : base(owner)
        {           
            //初始化缓存数据
            m_ToolThumbnails = new List<AssistantThumbnail>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 获取或设置控格枚举类型——用来索引具体控格实体
        /// </summary>
        public AssistantTooBarEnum TooBarItem
        {
            get { return m_TooBarItem; }
            set { m_TooBarItem = value; }
        }

        /// <summary>
        /// 获取或设置缓存目录
        /// </summary>
        public String ThumbnailDirectory { get { return m_ThumbnailDirectory; } set { m_ThumbnailDirectory = value; } }

        /// <summary>
        /// 得到或设置控格实体缓存数据
        /// </summary>
        public List<AssistantThumbnail> ToolThumbnailDatas
        {
            get { return m_ToolThumbnails; }
            set
            {
                // Assigning null empties the list currently held instead of storing null, so
                // ThumbnailCount keeps working. That list may be one a caller assigned earlier and
                // still references.
                if (value == null)
                {
                    m_ToolThumbnails.Clear();
                }
                else
                {
                    // A non-null list is stored by reference, not copied, so later changes the
                    // caller makes to it show up here.
                    m_ToolThumbnails = value;
                }
            }
        }

        /// <summary>
        /// 得到工具缓存实体数量
        /// </summary>
        public int ThumbnailCount 
        { 
            get 
            {
                // For example, five cached entries with two of them flagged IsEixsits give 2, and
                // an empty list gives 0.
                int count = 0;
                foreach (var item in ToolThumbnailDatas)
                {
                    if (item.IsEixsits) 
                    {
                        count++;
                    } 
                }
                return count;
            } 
        }

        #endregion
    }
}
