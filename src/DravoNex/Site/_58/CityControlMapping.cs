/*
 * Places a CityControl on a form for one mapped field. The file path is checked and stored at
 * construction, and Build creates the control from it and adds it to the parent. GetValue and
 * SetValue find the control again among the parent's children by this mapping's Name, then read or
 * write its City.
 */
using DravoNex.renveTra.BindingModel;
using System;
using System.Windows.Forms;

namespace DravoNex.Site._58
{
    /// <summary>
    /// 城市选择控件的映射。
    /// </summary>
    public class CityControlMapping : ControlMapping
    {
        private string _file;

        /// <summary>
        /// 初始化 <see cref="CityControlMapping"/> 类的新实例。
        /// </summary>
        public CityControlMapping(string file)
        {
            // Rejects an empty path here, so the error shows up before any control is built.
            if (string.IsNullOrEmpty(file))
                throw new ArgumentNullException("file", "文件路径不能为空。");

            this._file = file;
        }

        /// <summary>
        /// 构建控件。
        /// </summary>
        /// <param name="parent">控件的父元素。</param>
        public override void Build(Control parent)
        {

            CityControl control = new CityControl(_file);
            // GetValue and SetValue later find the control by this mapping's Name, so the control
            // added here must carry that name.
            this.Initialize(control);
            parent.Controls.Add(control);
            if (this.Focus)
                control.Focus();
        }

        /// <summary>
        /// 获取当前控件的值。
        /// </summary>
        /// <param name="parent">控件的父元素。</param>
        /// <returns>获取到的值。</returns>
        public override string GetValue(Control parent)
        {
            // The as cast yields null if no child with this Name exists or it is not a
            // CityControl.
            CityControl control = parent.Controls[this.Name] as CityControl;
            return control.City;
        }

        /// <summary>
        /// 为当前控件设置值。
        /// </summary>
        /// <param name="parent">控件的父元素。</param>
        /// <param name="value">要设置的值。</param>
        public override void SetValue(Control parent, string value)
        {
            CityControl control = parent.Controls[this.Name] as CityControl;
            control.City = value;
        }
    }
}
