/*
 * Measures SMS text and fills in its placeholders. isBit7 checks whether any character code is
 * above 127. GetLengthSMS and GetCountSMS use that result to pick per-message capacities: 70 for
 * one part and 67 per part for wide text, or 160 and 153 otherwise. From those they derive the
 * part count and the room left. GetNameParameter finds which of ten fixed @ tokens occur in a text
 * and pairs each one with a field name. GetTextSMSWithParam then replaces names with values,
 * matched by index.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SMS_Sender2011
{
   /// <summary>
   /// isBit7 returns true only when every character code is at most 127, so empty text also
   /// gives true.
   /// </summary>
   class clPropertySMS
    {
        //проверка текста сообщения на utf8
        public static bool isBit7(string text)
        {
            // The flag only ever changes from true to false, so the loop scans the whole text even
            // after the first wide character.
            bool bit7 = true;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] > 127) { bit7 = false; }
            }
            return bit7;
        }

        //подсчет количества сообщений и количества символов в нем
        public static void GetLengthSMS(string textSMS, out bool bit7, out int countSMS, out int countSymbol, out int countSymOst)
        {
            bit7 = isBit7(textSMS);
            countSMS = 1;
            countSymOst = 70;
            countSymbol = textSMS.Length;

            // Empty text keeps the defaults of one part and 70 characters left, even though empty
            // text counts as 7-bit.
            if (countSymbol == 0) { return; }

            if (!bit7)
            {
                if (countSymbol <= 70)
                { countSymOst = 70 - countSymbol; countSMS = 1; }
                else
                {
                    // Past 70 characters each part holds 67, and (n-1)/67+1 rounds up. For 71
                    // characters this gives 70/67+1 = 2 parts and 134-71 = 63 left. Exactly 134
                    // characters gives 2 parts and 0 left.
                    countSymOst = (67 * ((countSymbol - 1) / 67 + 1)) - countSymbol;
                    countSMS = (countSymbol - 1) / 67 + 1;
                }
            }
            else
            {
                // Text with every code at most 127 fits 160 characters in one message and 153 per
                // part beyond that. For 161 characters this gives 160/153+1 = 2 parts and 306-161
                // = 145 left.
                if (countSymbol <= 160)
                { countSymOst = 160 - countSymbol; countSMS = 1; }
                else
                {
                    countSymOst = 153 * ((countSymbol - 1) / 153 + 1) - countSymbol;
                    countSMS = (countSymbol - 1) / 153 + 1;
                }
            }
        }

        // получаем количество сообщений в textSMS
        public static int GetCountSMS(string textSMS)
        {
            int lenSMSTemp = textSMS.Length;
            int CountSMS = 0;
            // GetLengthSMS reports one part for empty text, but this method returns 0.
            if (lenSMSTemp == 0)
            { CountSMS = 0; return CountSMS; }

            // Uses the same thresholds as GetLengthSMS without the remainder. For example, 200
            // wide characters give 199/67+1 = 3.
            if (!isBit7(textSMS))
            {
                if (lenSMSTemp <= 70) { CountSMS = 1; }
                else
                {
                    CountSMS = (lenSMSTemp - 1) / 67 + 1;
                }
            }
            else
            {
                if (lenSMSTemp <= 160)
                { CountSMS = 1; }
                else
                {
                    CountSMS = (lenSMSTemp - 1) / 153 + 1;
                }
            }

            return CountSMS;
        }

        // подставляем значения параметров в текст сообщения
        public static string GetTextSMSWithParam(string textSMS, string[] NameParam, string[] ValueParam, bool Translit)
        {
            // Each name is replaced by the value at the same index, in array order, so ValueParam
            // must be at least as long as NameParam. A value that contains a later name has that
            // name replaced too.
            for (int k = 0; k < NameParam.Length; k++)
            {
                textSMS = textSMS.Replace(NameParam[k], ValueParam[k]);
            }
            return textSMS;
        }

        /// <summary>
        /// Pairs a placeholder token in the message text with the name of the field whose value
        /// replaces it.
        /// </summary>
        public struct ParameterTextSMS
        {
            public string NameParam;
            public string NameField;
        }

        public static ParameterTextSMS[] GetNameParameter(string textSMS)
        {
            ParameterTextSMS[] param;
            // The first pass counts matching tokens so the array is sized exactly. The second pass
            // must test the same tokens in the same order, or k would overrun or leave empty
            // slots.
            int k = 0;

            if (textSMS.Contains(@"@phone")) { k = k + 1; }
            if (textSMS.Contains(@"@surname")) { k = k + 1; }
            if (textSMS.Contains(@"@name")) { k = k + 1; }
            if (textSMS.Contains(@"@2name")) { k = k + 1; }
            if (textSMS.Contains(@"@BD")) { k = k + 1; }
            if (textSMS.Contains(@"@mail")) { k = k + 1; }
            if (textSMS.Contains(@"@pole1")) { k = k + 1; }
            if (textSMS.Contains(@"@pole2")) { k = k + 1; }
            if (textSMS.Contains(@"@pole3")) { k = k + 1; }
            if (textSMS.Contains(@"@pole4")) { k = k + 1; }

            param = new ParameterTextSMS[k];
            k = 0;

            // Results come out in this fixed order wherever the tokens appear in the text, and
            // each token is listed once even if repeated. Contains is ordinal and case-sensitive,
            // so @bd does not match @BD.
            if (textSMS.Contains(@"@phone")) 
            {
                param[k].NameParam = @"@phone";
                param[k].NameField = @"PhoneCust"; 
                k = k + 1; 
            }

            if (textSMS.Contains(@"@surname"))
            {
                param[k].NameParam = @"@surname";
                param[k].NameField = @"SurnameCust";
                k = k + 1;
            }

            if (textSMS.Contains(@"@name"))
            {
                param[k].NameParam = @"@name";
                param[k].NameField = @"NameCust";
                k = k + 1;
            }

            if (textSMS.Contains(@"@2name"))
            {
                param[k].NameParam = @"@2name";
                param[k].NameField = @"Name2Cust";
                k = k + 1;
            }

            if (textSMS.Contains(@"@BD"))
            {
                param[k].NameParam = @"@BD";
                param[k].NameField = @"BirthdayCust";
                k = k + 1;
            }

            if (textSMS.Contains(@"@mail"))
            {
                param[k].NameParam = @"@mail";
                param[k].NameField = @"Mail";
                k = k + 1;
            }

            if (textSMS.Contains(@"@pole1"))
            {
                param[k].NameParam = @"@pole1";
                param[k].NameField = @"Pole1";
                k = k + 1;
            }

            if (textSMS.Contains(@"@pole2"))
            {
                param[k].NameParam = @"@pole2";
                param[k].NameField = @"Pole2";
                k = k + 1;
            }

            if (textSMS.Contains(@"@pole3"))
            {
                param[k].NameParam = @"@pole3";
                param[k].NameField = @"Pole3";
                k = k + 1;
            }

            if (textSMS.Contains(@"@pole4"))
            {
                param[k].NameParam = @"@pole4";
                param[k].NameField = @"Pole4";
                k = k + 1;
            }
            return param;
        }
    }
}
