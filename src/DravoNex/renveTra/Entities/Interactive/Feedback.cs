using System;
using System.Collections.Generic;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 用户反馈的请求
    /// </summary>
    public class Feedback : PostJson
    {
        /// <summary>
        /// Feedback 请求
        /// </summary>
        public Feedback()
            : base(ActionType.Feedback)
        {
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 问题类型
        /// </summary>
        public int QuestionType { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
