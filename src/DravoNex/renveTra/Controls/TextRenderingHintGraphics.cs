/*
 * Temporarily switches a Graphics object's text rendering hint and remembers the previous one so
 * Dispose can put it back. Wrapping text drawing in a using block restores the hint when the block
 * ends.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace DravoNex.renveTra.Controls {
    /// <summary>
    /// 临时修改呈现的文本设置
    /// </summary>
    class TextRenderingHintGraphics : IDisposable {
    
        //成员
        private Graphics    _graphics;
        private TextRenderingHint  _oldTextRenderingHint;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="graphics">绘图对象</param>
        /// <param name="newTextRenderingHint">呈现的文本</param>
        public TextRenderingHintGraphics( Graphics graphics, TextRenderingHint newTextRenderingHint )
        {
            // The Graphics is held, not owned: Dispose only restores the hint and never disposes
            // the Graphics itself.
            _graphics = graphics;

            //保存当前文本的呈现方式
            _oldTextRenderingHint = graphics.TextRenderingHint;

            //为绘图对象应用新的呈现的文本
            _graphics.TextRenderingHint = newTextRenderingHint;

        }//function
        /// <summary>
        /// Defaults the temporary hint to AntiAlias.
        /// </summary>
        public TextRenderingHintGraphics( Graphics graphics ) : this ( graphics, TextRenderingHint.AntiAlias )
        {
        
        }//function

        #region IDisposable 成员

        /// <summary>
        /// 恢复原来的文本呈现样式
        /// </summary>
        public void Dispose()
        {
            //恢复到初始的文本呈现方式
            _graphics.TextRenderingHint = _oldTextRenderingHint;

        }//function

        #endregion	
    }
}
