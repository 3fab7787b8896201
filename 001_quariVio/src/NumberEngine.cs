/*
 * Validates and formats numeric text for a Windows Forms UI. It checks strings by parsing them as
 * double, optionally against an inclusive range. It regroups digit strings with commas, hands
 * integer text to Num2Text.ToFarsi, and filters key presses through KeyPressEventArgs.Handled. The
 * methods share no state, but text grouped by SetMonyStyle must have its commas removed before
 * JntNumberToText, whose Int64 conversion rejects them.
 */
using System;
using System.Windows.Forms;
using JntNum2Text;

namespace quariVio
{
    class NumberEngine
    {
        public bool IsCorrect(string strValue)
        {
            bool blnState=true;
            try
            {
                Convert.ToDouble(strValue);
            }
            catch
            {
                blnState = false;
            }
            return blnState;
        }

        /// <summary>
        /// Both bounds are inclusive: with min 5 and max 10, "5" passes and "10.5" fails the second
        /// check; unparsable text also gives false.
        /// </summary>
        public bool IsCorrect(string strValue, int min, int max)
        {
            bool blnState = true;
            try
            {
                double x=Convert.ToDouble(strValue);

                if (x < min)
                    blnState = false;
                
                    if (x > max)
                        blnState = false;

            }
            catch
            {
                blnState = false;
            }
            return blnState;
        }

        public string SetMonyStyle(string strMoney)
        {
            // The length test counts the raw input, so "-123" enters the loop but gets no comma,
            // while "999" is returned unchanged.
            if (strMoney.Length > 3)
            {
                string str = strMoney.Replace(",", "");
                // The sign and fraction are cut off so only the integer digits are grouped, then
                // re-attached in the return.
                string strSign = str.StartsWith("-") ? "-" : "";
                str = str.Substring(strSign.Length);
                int intPoint = str.IndexOf('.');
                string strFraction = intPoint >= 0 ? str.Substring(intPoint) : "";
                str = str.Substring(0, str.Length - strFraction.Length);
                int size = str.Length;
                // Commas go every third place from the right, and size - i != size skips i = 0 so
                // no leading comma appears; "1234567.5" gives size 7, inserts at 4 then 1,
                // returning "1,234,567.5".
                for (int i = size - 3; i >= 0; i = i - 3)
                {
                    if (size - i != size)
                        str = str.Insert(i, ",");
                }
                return strSign + str + strFraction;
            }
            else
                return strMoney;
        }

        public string JntNumberToText(ref string x)
        {
            // Convert.ToInt64 throws on fractional or comma-grouped text, and nothing here catches
            // it.
            return Num2Text.ToFarsi(Convert.ToInt64(x));
        }

        /// <summary>
        /// Setting Handled to true rejects the typed character. intType 2 selects the digit filter,
        /// and any other value selects the letter filter.
        /// </summary>
        public void Input_Checker(KeyPressEventArgs my_e, int intType)
        {

            int intKeyCode;
            intKeyCode = Convert.ToInt16(my_e.KeyChar);
            if (intKeyCode == 8)
            {
                return;//back space Pressed
            }
            if (intType == 2)
            {
                // Digits, control characters and '.' are let through, and everything else is
                // blocked.
                if ((my_e.KeyChar < '0' | my_e.KeyChar > '9') & !char.IsControl(my_e.KeyChar) &
                    (my_e.KeyChar.ToString() != Keys.Back.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Cancel.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Capital.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Delete.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Escape.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Shift.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Tab.ToString()) &
                    (my_e.KeyChar != '.'))
                    my_e.Handled = true;
            }
            else
            {
                if (intKeyCode == 32)
                {
                    return;
                }
                // Code points 1575 to 1740, plus 1574 and 1570, control characters and '.' are
                // accepted, and space was already let through above.
                if ((my_e.KeyChar < 1575 | my_e.KeyChar > 1740) &
                    (my_e.KeyChar != 1574 & my_e.KeyChar != 1570) & !char.IsControl(my_e.KeyChar) &
                    (my_e.KeyChar.ToString() != Keys.Back.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Cancel.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Capital.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Delete.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Escape.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Shift.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Tab.ToString()) &
                    (my_e.KeyChar.ToString() != Keys.Space.ToString()) &
                    (my_e.KeyChar != '.'))
                    my_e.Handled = true;
            }
        }

    }
}
