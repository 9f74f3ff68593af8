using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace ObdeVik
{
    public static class Validator
    {
        public static Char IgnoreChar = '$';
        public static String IPV4 = @"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b";
        public static String ABC09 = "[a-zA-Z0-9]+$";
        public static String ABC09_SPACEMINUS = "[-a-zA-Z0-9\\s]+$";
        public static String ABC09_SPACEMINUSUNDERSCORE = "[_a-zA-Z0-9\\s-]+$";
        public static String ABC09_SPACEMINUSUNDERSCOREDOPPELPUNKT = "[:_a-zA-Z0-9\\s-]+$";
        public static String NUM09 = "[0-9]+$";


        public static Color COLOR_NOK
        {
            get { return Color.Red; }
        }
        public static Color COLOR_OK
        {
            get { return Color.Black; }
        }

        /// <summary>
        /// Check a time value of a control
        /// </summary>
        /// the text must be in the format hhmm, for example 0900, a mask must be removed first
        /// <param name="con"></param>
        public static void CheckTimeValue(this Control con)
        {
            CheckValue(con, Validator.NUM09);

            // if length != 4 the value is invalid
            if (con.ForeColor != Validator.COLOR_NOK && con.Text.Length == 4)
            {
                // hours
                String sh = con.Text.Substring(0, 2);
                // minute
                String sm = con.Text.Substring(2, 2);
                // integers
                int ih = int.Parse(sh);
                // Both parts are pure digits here because NUM09 passed and the length is 4, so
                // Parse cannot throw.
                int im = int.Parse(sm);

                // Hours 00 to 23 and minutes 00 to 59 are accepted, so 2359 is valid and 2400 or
                // 0960 turn red.
                if (ih > 23) con.ForeColor = Validator.COLOR_NOK;
                if (im > 59) con.ForeColor = Validator.COLOR_NOK;
            }
            else
                con.ForeColor = Validator.COLOR_NOK;

        }
        /// <summary>
        /// Check if the text starts with
        /// </summary>
        /// <param name="text"></param>
        public static void CheckStartsWith(this Control con, String text)
        {
            // The prefix checked is always "COM"; the text argument is not used.
            if (!con.Text.StartsWith("COM"))
                con.ForeColor = Validator.COLOR_NOK;
        }
        /// <summary>
        /// Check fixed values from a list of string
        /// </summary>
        /// <param name="lallowed"></param>
        public static void CheckFixedValues(this Control con, List<String> lallowed)
        {
            // Comparison is exact and case sensitive; an empty list rejects every value.
            if (!lallowed.Contains(con.Text))
                con.ForeColor = Validator.COLOR_NOK;
            else
                con.ForeColor = Validator.COLOR_OK;
        }

        public static void CheckValue(this Control con, Byte rangeMin, Byte rangeMax, List<Byte> except = null)
        {
            dynamic dcon = con;  // the selection is resolved at runtime
            String text = dcon.Text;  // collect text (String) from control
            int selectionStart = dcon.SelectionStart;

            // if text length is greater than 0 (something is in the string) and the selectionstart is not 0
            // (the selectionstart is 0 when the end of the string is reached (because 0 is no valid character or does not exists) > set back ony 1
            if (text.Length >= selectionStart && selectionStart != 0)
                selectionStart -= 1;


            Char currentChar = new char();  // current char for convert into byte
            if (!text.IsNullOrEmpty())
            {
                // The character just before the caret is the one just typed, since the caret sits
                // after it.
                currentChar = dcon.Text[selectionStart];
            }


            // just proceed if the first char is no ignore Char
            if (text.StartsWith(Validator.IgnoreChar.ToString()))
            {
                // Text starting with IgnoreChar skips validation and keeps its current colour and
                // fallback text.
                return;
            }

            // convert char to byte
            byte btocheck = (byte)currentChar;


            // cheack if the byte is in the expected range
            bool bool_valid = btocheck >= rangeMin && btocheck <= rangeMax;

            // if the list is not empty, the input char is only valid if it does not exist in the list
            if(!except.IsNullOrEmpty())
                bool_valid = bool_valid && !except.Contains(btocheck);
            
            
            // set forecolor
            dcon.ForeColor = bool_valid ? Validator.COLOR_OK : Validator.COLOR_NOK;

            if (bool_valid)
            {
                // Stores the accepted text as the fallback used when a later keystroke is
                // rejected.
                dcon.AccessibleDescription = text;
            }
            else
            {
                // if the input char is not valid > put back text so the control is contnuously coherent
                if (!text.IsNullOrEmpty())
                {
                    // AccessibleDescription doubles as storage for the last text that passed, so
                    // invalid input reverts to it; before any valid input it holds whatever the
                    // control started with.
                    dcon.Text = dcon.AccessibleDescription;
                    // if the selectionstart is set forwards the text will overwritten
                    // not very fancy, but works for this use
                    dcon.SelectionStart = selectionStart;
                }
            }




        }
        /// <summary>
        /// Should be used with "Format String Property = 0"
        /// Use this function to check if a string is valid. Call this function in textbox keypress event.
        /// For example to check if the characters in a string are alphanumeric (default)
        /// 
        /// example: 
        ///         //  \r\nABCDE - would be not accepted
        ///         this.cell0616_daten.CheckValue(Validator.ABC09);            
        ///         //  \r\n10 - would be accepted because between 0 and 10
        ///         this.cell0616_daten.CheckValueAndRange(Validator.NUM09, 0, 10);            
        ///         //  \r\nABCDE - would be accepted
        ///         this.cell0616_daten.CheckValueAndRange(Validator.ABC09_SPACEMINUS, 0, 10);
        ///         //  ABCDE
        ///         this.cell0616_daten.CheckValueAndRange(Validator.ABC09_SPACEMINUSUNDERSCOREDOPPELPUNKT, 0, 10);
        ///         // 
        ///         this.cell0616_daten.CheckValueAndRange(Validator.ABC09_SPACEMINUSUNDERSCORE, 0, 10);
        ///         this.textBox1.CheckValue(Validator.IPV4);
        /// </summary>
        /// <param name="tb">The textbox element to be used.</param>
        /// <param name="regexPattern">The regex pattern to be used for validation.</param>        
        public static void CheckValueAndRange(this Control con, String regexPattern, int min, int max)
        {
            // The text must first match regexPattern.
            CheckValue(con, regexPattern);

            int itempo;

            // A failed pattern check leaves the colour red; the range test can only add red, never
            // clear it.
            if (Int32.TryParse(con.Text, out itempo))
            {
                if (itempo < min || itempo > max)
                    con.ForeColor = Validator.COLOR_NOK;                
            }
            else
                con.ForeColor = Validator.COLOR_NOK;
        }
        /// <summary>
        /// Check and correct direct for int values (show user his mistake)
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public static void CheckAndCorrectValue(this ToolStripTextBox tb, int min, int max, int idefault)
        {
            int itempo;
            // Non-numeric input and values below min both fall back to idefault, while values
            // above max are clamped to max; for min 1, max 10, default 5, "0" becomes "5" and "12"
            // becomes "10".
            if (!Int32.TryParse(tb.Text, out itempo) || itempo < min)
            {
                tb.Text = idefault.ToString();
            }
            else if (itempo > max)
            {
                tb.Text = max.ToString();
            }
        }
        /// <summary>
        /// Check a regex pattern for a control
        /// </summary>
        /// <param name="con"></param>
        /// <param name="regexPattern"></param>
        public static void CheckValue(this Control con, String regexPattern)
        {
            dynamic dcon = con;  // the selection is resolved at runtime
            String text = dcon.Text;  // collect text (String) from control
            int selectionStart = dcon.SelectionStart;

            // if text length is greater than 0 (something is in the string) and the selectionstart is not 0
            // (the selectionstart is 0 when the end of the string is reached (because 0 is no valid character or does not exists) > set back ony 1
            if (text.Length >= selectionStart && selectionStart != 0)
                selectionStart -= 1;

            Char currentChar = new char();  // current char for convert into byte
            if (!text.IsNullOrEmpty() && selectionStart >= 0 && selectionStart < text.Length)
            {
                try
                {
                    // dcon.Text is read again here because the control may change the text; the
                    // catch falls back to the local copy taken above.
                    currentChar = dcon.Text[selectionStart];
                }
                catch
                {
                    currentChar = text[selectionStart];
                }
            }


            // just proceed if the first char is no ignore Char
            if (text.StartsWith(Validator.IgnoreChar.ToString()))
            {
                // A leading IgnoreChar bypasses the check, so colour and stored fallback stay as
                // they were.
                return;
            }

            // A match only counts when it spans the whole text; a partial match such as the first
            // address inside a longer string leaves the text invalid. Empty text matches nothing,
            // so it compares equal and is valid.
            bool bool_valid = Regex.Match(text, regexPattern).Value == text;            

            // set forecolor
            dcon.ForeColor = bool_valid ? Validator.COLOR_OK : Validator.COLOR_NOK;

            if (bool_valid)
            {
                // Remembers this text as the last valid value so a rejected edit can fall back to
                // it.
                dcon.AccessibleDescription = text;
            }

            if (!bool_valid)
            {
                // if the input char is not valid > put back text so the control is contnuously coherent
                if (!text.IsNullOrEmpty())
                {
                    // For IPv4 a half-typed address such as "192.16" fails the pattern, so the
                    // text is only rolled back when the typed character is neither a digit nor a
                    // dot; partial addresses stay red but editable.
                    if (regexPattern == Validator.IPV4)
                    {
                        if (!Char.IsDigit(currentChar) && currentChar != '.')
                        {
                            dcon.Text = dcon.AccessibleDescription;
                            dcon.SelectionStart = selectionStart;
                        }
                    }
                    else
                    {
                        dcon.Text = dcon.AccessibleDescription;
                        // if the selectionstart is set forwards the text will overwritten
                        // not very fancy, but works for this use
                        dcon.SelectionStart = selectionStart;
                    }
                }
            }
        }
        /// <summary>
        /// Format an IP Adress as specified
        /// </summary>
        /// <param name="tb"></param>
        public static void FormatIPAdress(this TextBox tb, bool addleadingZero = true)
        {
            // just proceed if the first char is no ignore Char and length is not maximum
            if (tb.TextLength != tb.MaxLength && !tb.Text.StartsWith(Validator.IgnoreChar.ToString()))
            {
                int selectionStart = tb.SelectionStart;
                // if text length is greater than 0 (something is in the string) and the selectionstart is not 0
                // (the selectionstart is 0 when the end of the string is reached (because 0 is no valid character or does not exists) > set back ony 1
                if (tb.Text.Length >= selectionStart && selectionStart != 0)
                    selectionStart -= 1;

                // set upon function start to calculate the difference (increment or decrement) calculation
                int oldLength = tb.TextLength;

                // just proceed if the IP adress is valid for safty reasons
                if (Regex.Match(tb.Text, Validator.IPV4).Value == tb.Text)
                {
                    String[] sarray = tb.Text.SplitNo(".");
                    if (sarray.Length >= 4)
                    {
                        // here shoul be no numbers > 255 or < 0                        
                        if (addleadingZero)
                        {
                            sarray[0] = String.Format("{0:D3}", sarray[0].AsInt());    // 001
                            sarray[1] = String.Format("{0:D3}", sarray[1].AsInt());
                            sarray[2] = String.Format("{0:D3}", sarray[2].AsInt());
                            sarray[3] = String.Format("{0:D3}", sarray[3].AsInt());
                        }
                        else
                        {
                            // Round-tripping through an integer strips leading zeros, so "010"
                            // becomes "10".
                            sarray[0] = sarray[0].AsInt().ToString();
                            sarray[1] = sarray[1].AsInt().ToString();
                            sarray[2] = sarray[2].AsInt().ToString();
                            sarray[3] = sarray[3].AsInt().ToString();
                        }

                        tb.Text = sarray[0] + "." + sarray[1] + "." + sarray[2] + "." + sarray[3];
                    }

                    int newLength = tb.TextLength;
                    int lengthdiff = newLength - oldLength; // difference (-1, 0, 1) 
                    if (selectionStart + lengthdiff >= 0)
                        tb.SelectionStart = selectionStart + lengthdiff;
                }
            }
        }
    }
}
