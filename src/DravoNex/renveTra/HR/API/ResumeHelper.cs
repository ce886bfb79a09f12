using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Resume helpers of the HR library: the check of a hand-made resume, the copy between a site
    /// resume (TempResume) and a talent-pool resume (Resume), and the tag images of the resume view.
    /// </summary>
    public static class ResumeHelper
    {
        /// <summary>
        /// Checks a resume before it is saved: a name, and a mobile phone or an e-mail (a valid one).
        /// Field name → error text; empty when the resume is valid.
        /// </summary>
        public static Dictionary<string, string> ResumeVerify(ResumeBase resume)
        {
            var errors = new Dictionary<string, string>();
            if (resume == null || string.IsNullOrWhiteSpace(resume.Name))
            {
                errors["Name"] = "请填写姓名。";
            }
            if (resume == null || (string.IsNullOrWhiteSpace(resume.MobilePhone) && string.IsNullOrWhiteSpace(resume.Email)))
            {
                errors["MobilePhone"] = "请填写手机或邮箱。";
            }
            else if (!string.IsNullOrWhiteSpace(resume.Email) && !Regex.IsMatch(resume.Email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                errors["Email"] = "邮箱格式不正确。";
            }
            return errors;
        }

        /// <summary>A talent-pool resume with the values of the site resume's same-named properties.</summary>
        public static Resume CanvertToResume(TempResume tempResume)
        {
            return CopyTo(tempResume, new Resume());
        }

        /// <summary>A site resume with the values of the talent-pool resume's same-named properties.</summary>
        public static TempResume CanvertToTempResume(Resume resume)
        {
            return CopyTo(resume, new TempResume());
        }

        private static T CopyTo<T>(object source, T target)
        {
            if (source == null)
            {
                return target;
            }
            foreach (PropertyInfo from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!from.CanRead || from.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                PropertyInfo to = typeof(T).GetProperty(from.Name, BindingFlags.Public | BindingFlags.Instance);
                if (to != null && to.CanWrite && to.GetSetMethod() != null && to.PropertyType.IsAssignableFrom(from.PropertyType))
                {
                    to.SetValue(target, from.GetValue(source, null), null);
                }
            }
            return target;
        }

        /// <summary>
        /// An image of a tag: a square in the tag's colour (a tick in it when isChecked) followed by
        /// its name, height pixels high.
        /// </summary>
        public static Bitmap CreateTagImage(TagFalgs tagFalgs, Font font, int height, bool isChecked)
        {
            string name = tagFalgs.TagFalgName ?? string.Empty;
            Color color = Color.Gray;
            try
            {
                if (!string.IsNullOrEmpty(tagFalgs.TagFalgColor))
                {
                    color = (Color)new ColorConverter().ConvertFromString(tagFalgs.TagFalgColor);
                }
            }
            catch (Exception)
            {
            }
            int square = Math.Max(4, height - 6);
            int textWidth = TextRenderer.MeasureText(name, font).Width;
            var bitmap = new Bitmap(square + 6 + textWidth, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.Transparent);
                int top = (height - square) / 2;
                g.FillRectangle(brush, 2, top, square, square);
                if (isChecked)
                {
                    using (var pen = new Pen(Color.White, 2))
                    {
                        g.DrawLines(pen, new[] { new Point(4, top + square / 2), new Point(2 + square / 2, top + square - 3), new Point(square, top + 3) });
                    }
                }
                TextRenderer.DrawText(g, name, font, new Point(square + 4, (height - font.Height) / 2), Color.Black);
            }
            return bitmap;
        }
    }
}
