/*
 * Extension methods validate the text of a WinForms control. Each check trims the text first and
 * moves focus to the control when the check fails. Each check comes in two forms: one warns
 * through a message box that can be switched off, the other reports through an ErrorProvider. The
 * checks are independent, so a caller chains them itself. ConvertToInt32 turns any value into an
 * int.
 */
using DravoNex.renveTra.Controls;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    public static class ControlVerify
    {
        /// <summary>
        /// Returns true when the trimmed text is non-empty and false when it is empty or only
        /// whitespace, so a caller proceeds on true; only the false path warns and moves focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsTextEmpty(this Control txtBoxX, string strTBoxDescription, bool showMessBox = true)
        {

            if (string.IsNullOrEmpty(txtBoxX.Text.Trim()))
            {
                if (showMessBox)
                    MessBoxHelper.MessBoxWarning(strTBoxDescription + "不能为空", "抱歉", MessageBoxButtons.OK, MessBoxIcons.YELLOW);
                txtBoxX.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Except names one more trimmed value that counts as empty; left at "" it adds nothing,
        /// because empty text already fails the first test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsTextEmpty(this Control txtBoxX, ErrorProvider errorProvider, string strTBoxDescription, string Except = "")
        {

            if (string.IsNullOrEmpty(txtBoxX.Text.Trim()) || txtBoxX.Text.Trim() == Except)
            {
                errorProvider.SetError(txtBoxX, strTBoxDescription + "不能为空");
                txtBoxX.Focus();
                return false;
            }
            // Success clears any error that an earlier failed call left on the control.
            errorProvider.SetError(txtBoxX, string.Empty);
            return true;
        }

        /// <summary>
        /// Returns true when the trimmed text is too long, the opposite sense to IsTextEmpty; empty
        /// text is never too long. With the default 50, a 51-character entry fails and a
        /// 50-character one passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsTooLong(this Control txtBoxX, string strTBoxDescription, int maxLength = 50, bool showMessBox = true)
        {
            if (!string.IsNullOrEmpty(txtBoxX.Text.Trim()) && txtBoxX.Text.Trim().Length > maxLength)
            {
                if (showMessBox)
                    MessBoxHelper.MessBoxWarning(strTBoxDescription + "不能长于" + maxLength + "个字符", "抱歉", MessageBoxButtons.OK, MessBoxIcons.YELLOW);
                txtBoxX.Focus();
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsTooLong(this Control txtBoxX, ErrorProvider errorProvider, string strTBoxDescription, int maxLength = 50)
        {
            if (!string.IsNullOrEmpty(txtBoxX.Text.Trim()) && txtBoxX.Text.Trim().Length > maxLength)
            {
                errorProvider.SetError(txtBoxX, strTBoxDescription + "不能长于" + maxLength + "个字符");
                txtBoxX.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the trimmed text parses as an int within min..max inclusive;
        /// empty, non-numeric and overflowing text all give false. With the defaults 1 and
        /// ushort.MaxValue (65535), "0" and "70000" fail and "1" passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInArea(this Control txtBoxX, string strTBoxDescription, int min = 1, int max = ushort.MaxValue, bool showMessBox = true)
        {
            bool inRange = false;
            var val = txtBoxX.Text.Trim();
            if (!string.IsNullOrEmpty(val))
            {
                int i = 0;
                // int.TryParse also fails for digit strings beyond the int range, so they fall
                // into the out-of-range message.
                if (int.TryParse(val, out i))
                {
                    if ((i >= min) && (i <= max))
                        inRange = true;
                }
            }
            if (!inRange)
            {
                if (showMessBox)
                    MessBoxHelper.MessBoxWarning(strTBoxDescription + "应输入" + min + "-" + max + "的值", "抱歉", MessageBoxButtons.OK, MessBoxIcons.YELLOW);
                txtBoxX.Focus();
            }
            return inRange;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInArea(this Control txtBoxX, ErrorProvider errorProvider, string strTBoxDescription, int min = 1, int max = ushort.MaxValue)
        {
            bool inRange = false;
            var val = txtBoxX.Text.Trim();
            if (!string.IsNullOrEmpty(val))
            {
                int i = 0;
                if (int.TryParse(val, out i))
                {
                    if ((i >= min) && (i <= max))
                        inRange = true;
                }
                else
                {
                    // This message is overwritten straight away by the range message below,
                    // because inRange stays false.
                    errorProvider.SetError(txtBoxX, strTBoxDescription + "必须是数值类型");
                    txtBoxX.Focus();
                }
            }
            if (!inRange)
            {
                errorProvider.SetError(txtBoxX, strTBoxDescription + "应输入" + min + "-" + max + "的值");
                txtBoxX.Focus();
            }
            return inRange;
        }
        /// <summary>
        /// Returns 0 for null and for any value whose trimmed ToString text is not an int; for
        /// example "12 " gives 12 and "12.5" gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertToInt32(this object obj)
        {
            var first = 0;
            if (obj != null)
                Int32.TryParse(obj.ToString().Trim(), out first);
            return first;
        }
    }
}
