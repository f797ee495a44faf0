/*
 * Holds shared static state and the helpers used across the program. connectBase must hold an OLE
 * DB connection string before CreateEvent or ExchangeBase run, and tTranslit must be loaded before
 * TranslitSMS. The helpers build Access SQL text from dates, strings and numbers, and extract and
 * normalize phone numbers from free text or delimited lines. They also validate sender names and
 * download update files, through an optional proxy that is installed as the process-wide default.
 * ExchangeBase opens one connection and passes it through a fixed sequence of idempotent schema
 * steps.
 */
namespace SMS_Sender2011
{
    class mdlConst
    {
        public static string AppPath;
        /// <summary>
        /// OLE DB connection string; each database call here opens its own connection from it.
        /// </summary>
        public static string connectBase;
        public static int MaxLenStr = 50;
        public static int MaxLenStrInfo = 255;
        /// <summary>
        /// Transliteration table read by TranslitSMS; it must have RU and EN columns.
        /// </summary>
        public static System.Data.DataTable tTranslit;
        public static bool UsePacket = false;
        public static int NumberPacket = 0;
        public static int CountPacket = 0;
        public static int numInPacket = 0;

        public static System.Data.DataRow[] dtCustomerToSMS;
        public static string idGroupNow;
        public static string filterCustGroupNow;

        #region основные процедуры

        /// <summary>
        /// Writes one row to Gurnal_Event stamped with the database's current date and time, then
        /// optionally shows a dialog. TypeEvent only chooses which dialog appears.
        /// </summary>
        public static void CreateEvent(string NameEvent, string TextEvent, int TypeEvent, bool ShowMess)
        {
            string qwery = "";
            qwery = "date(), time()";
            qwery += ", ?";
            qwery += ", ?";
            System.Data.OleDb.OleDbCommand cmdEvent = new System.Data.OleDb.OleDbCommand();
            // OleDb binds each ? by position, not by name, so the first added value fills
            // [TypeEvent] and the second fills [TextEvent].
            cmdEvent.CommandText = "INSERT INTO Gurnal_Event ( [Date],[Time],[TypeEvent],[TextEvent] ) SELECT " + qwery;
            cmdEvent.Parameters.AddWithValue("@NameEvent", NameEvent);
            cmdEvent.Parameters.AddWithValue("@TextEvent", TextEvent);
            // A fresh connection is opened and closed on every call. If Open or ExecuteNonQuery
            // throws, the exception propagates before any dialog is shown.
            cmdEvent.Connection = new System.Data.OleDb.OleDbConnection(connectBase);
            cmdEvent.Connection.Open();
            cmdEvent.ExecuteNonQuery();
            cmdEvent.Connection.Close();
            if (ShowMess)
            {
                // Type 0 shows the error form, which receives none of the texts. Any other type
                // shows an info box with NameEvent as its header.
                if (TypeEvent == 0)
                {
                    frmMessError frm = new frmMessError();
                    frm.ShowDialog();
                }
                else
                {
                    msgboxOKInform mes = new msgboxOKInform(NameEvent, TextEvent);
                    mes.ShowDialog();
                }
            }

        }

        #endregion

        #region Обработка дат
        /// <summary>
        /// Преобразвоние даты из формата C# « DateTime » в формат MS SQL  - «#26/06/2011#»
        /// </summary>
        /// <param name="date">Дата в формате C# « DateTime »</param>
        /// <returns>Строка с датой в формате MS SQL</returns>
        public static string GetSQLDate(System.DateTime date)
        {
            string result;
            // The month comes first and nothing is zero-padded, so 26 June 2011 becomes
            // "#6/26/2011#", which Jet reads as month/day/year.
            result = "#" + date.Month.ToString() + "/" + date.Day.ToString() + "/" + date.Year.ToString() + "#";
            return result;
        }
        /// <summary>
        /// Преобразвоние даты и времени из формата C# « DateTime » в формат MS SQL  -
        /// «#26/06/2011 17:17:00#»
        /// </summary>
        /// <param name="date">Дата и время в формате C# « DateTime »</param>
        /// <returns>Строка с датой и временем в формате MS SQL</returns>
        public static string GetSQLDateTime(System.DateTime date)
        {
            string result;
            // Uses 24-hour parts with no padding: 5 March 2011 09:07:03 gives "#3/5/2011 9:7:3#".
            result = "#" + date.Month.ToString() + "/" + date.Day.ToString() + "/" + date.Year.ToString()
               + " " + date.Hour.ToString() + ":" + date.Minute.ToString() + ":" + date.Second.ToString() + "#";
            return result;
        }

        /// <summary>
        /// Преобразвоние даты из формата C# « DateTime » в формат MS SQL  - «#26/06/2011  00:00:00 #»
        /// </summary>
        /// <param name="date">Дата в формате C# « DateTime »</param>
        /// <returns>Строка с датой  в формате MS SQL </returns>
        public static string GetSQLDateTimeStart(System.DateTime date)
        {
            string result;
            // The time part of the input is ignored and midnight is forced, so the literal marks
            // the first second of the day.
            result = "#" + date.Month.ToString() + "/" + date.Day.ToString()
               + "/" + date.Year.ToString() + " 00:00:00#";
            return result;
        }

        /// <summary>
        /// Преобразвоние даты из формата C# « DateTime » в формат MS SQL  -
        /// «#26/06/2011  23:59:59#»
        /// </summary>
        /// <param name="date">Дата в формате C# « DateTime »</param>
        /// <returns>Строка с датой в формате MS SQL </returns>
        public static string GetSQLDateTimeEnd(System.DateTime date)
        {
            string result;
            // Paired with GetSQLDateTimeStart, this bounds a whole calendar day in a BETWEEN
            // filter.
            result = "#" + date.Month.ToString() + "/" + date.Day.ToString()
               + "/" + date.Year.ToString() + " 23:59:59#";
            return result;
        }

        /// <summary>
        /// Возвращает дату + время смещённую относительно реального
        /// </summary>
        /// <param name="date">Дата , которую необходимо рассчитать</param>
        /// <returns>Строка с датой в формате MS SQL </returns>
        public static string GetDateForLocalTime(System.DateTime date)
        {
            // The offset is 3 minus the zone value, so a zone of 5 shifts the time back 2 hours
            // and a zone of 3 leaves it unchanged.
            double hourOffsetLocal = (-1) * SMS_Sender2011.clLocalTime.GetValueSelectZone() + 3;
            date = date.AddHours(hourOffsetLocal);
            return GetSQLDateTime(date);
        }
        #endregion

        /// <summary>
        /// Обработка строки перед записью в базу Sql Server
        /// </summary>
        /// <param name="s">Строка для обработки</param>
        /// <returns>Строка после обработки</returns>
        public static string GetSQLString(string s)
        {
            // Doubling each single quote keeps the text inside a quoted SQL literal: O'Neil
            // becomes O''Neil. A null s throws.
            string res = s.Replace("'", "''");
            return res;
        }

        /// <summary>
        /// Обработка строки перед записью в базу Sql Server
        /// </summary>
        /// <param name="s">Строка для обработки</param>
        /// <param name="len">Количество возвращаемых символов в строке (если будет больше, то возьмется 
        /// заданное количество символов, но если меньше, то строка будет возвращена целиком).</param>
        /// <returns>Строка после обработки</returns>
        public static string GetSQLString(string s, int len)
        {
            // Truncation happens before escaping, so the result can exceed len: "ab'c" with len 3
            // becomes "ab'" and then "ab''", which is 4 characters.
            if (s.Length > len)
                s = s.Substring(0, len);
            string res = s.Replace("'", "''");
            return res;
        }

        /// <summary>
        /// Получение числового значения из строки, содержащей число
        /// </summary>
        /// <param name="num">Строка с числом</param>
        /// <returns>Число типа int</returns>
        public static int GetIntFromStr(string num)
        {
            int res;
            // A failed parse sets res to 0, so empty, non-numeric or out-of-range text all return
            // 0.
            int.TryParse(num, out res);
            return res;
        }

        /// <summary>
        /// Возвращает введёный номер телефона (удалив все символы не относящиеся к телефонному номеру),
        /// и признак RU номера mts или megafon
        /// </summary>
        /// <param name="s">Строка где нужно найти номер</param>
        /// <param name="isRuNumber">Выходное значение, является ли номер российским: true -  номер российский,
        /// false - номер нероссийского оператора </param>
        public static string GetPhoneFromString(string s, out bool isRuNumber)
        {
            string phone = ""; int numPhone;
            // Keeps only characters that parse as a single digit, so "+", spaces, brackets and
            // dashes are dropped.
            for (int i = 0; i < s.Length; i++)
            {
                if (int.TryParse(s[i].ToString(), out numPhone))
                {
                    phone += numPhone.ToString();
                }
            }
            // Only an 11-digit result starting with 8 or 7 is rewritten. "8 (912) 345-67-89" gives
            // "89123456789" and then "+79123456789" with isRuNumber true. Anything else returns
            // the bare digits with false.
            if (phone.Length == 11 && (phone.Substring(0, 1) == "8" || phone.Substring(0, 1) == "7"))
            {
                phone = "+7" + phone.Substring(1, 10);
                isRuNumber = true;
            }
            else
            {
                isRuNumber = false;
            }
            return phone;
        }

        /// <summary>
        /// Выбирает телефонные номера в строке, разделеные символом разделителем
        /// </summary>
        /// <param name="text">Строка для анализа</param>
        /// <param name="delimeter">Разделитель между телефонами</param>
        /// <param name="checkIsRuNumber">Признак, проверять ли номер на телефоны операторов
        /// России или нет</param>
        /// <returns>Массив найденых телефонных номеров</returns>
        public static string[] GetPhonesFromStringDelimeter(string text,
            string[] delimeter, bool checkIsRuNumber)
        {
            System.Collections.Generic.List<string> phones = new System.Collections.Generic.List<string>();
            // Empty pieces between adjacent delimiters are discarded before any digits are
            // extracted.
            string[] allPhones = text.Split(delimeter, System.StringSplitOptions.RemoveEmptyEntries);
            int numPhone;
            for (int i = 0; i < allPhones.Length; i++)
            {
                string phone = "";
                bool isRuNumber = true;
                for (int j = 0; j < allPhones[i].Length; j++)
                {
                    if (int.TryParse(allPhones[i][j].ToString(), out numPhone))
                    {
                        phone += numPhone.ToString();
                    }
                }
                // When checking is off, isRuNumber stays true, so every piece is added as bare
                // digits, including an empty string for a piece with no digits.
                if (checkIsRuNumber)
                {
                    if (phone.Length == 11 && (phone.Substring(0, 1) == "8" || phone.Substring(0, 1) == "7"))
                    {
                        phone = "+7" + phone.Substring(1, 10);
                        isRuNumber = true;
                    }
                    else
                    {
                        isRuNumber = false;
                    }
                }
                // With checking on, only pieces that normalize to the +7 form are kept, and the
                // others are silently skipped.
                if(isRuNumber)
                    phones.Add(phone);
            }
            return phones.ToArray();
        }

        /// <summary>
        /// Возвращает все параметры из строки
        /// </summary>
        public static string[] GetParameterFromStringDelimeter(string text,
            string[] delimeter, bool checkIsRuNumber, int[] param, out bool addToAB)
        {
            System.Collections.Generic.List<string> parameters = new System.Collections.Generic.List<string>();
            addToAB = true;
            int numPhone;
            string[] allPhones = text.Split(delimeter, System.StringSplitOptions.RemoveEmptyEntries);

            // The param entries are 1-based field positions, and at least 11 entries are read.
            // param[0] locates the phone field. If it points past the last field, the method
            // returns an empty array with addToAB false.
            if (param[0] <= allPhones.Length)
            {
                string phone = "";
                // Digits are extracted and normalized exactly as in GetPhonesFromStringDelimeter,
                // but a failed check here rejects the whole line.
                for (int j = 0; j < allPhones[param[0] - 1].Length; j++)
                {
                    if (int.TryParse(allPhones[param[0] - 1][j].ToString(), out numPhone))
                    {
                        phone += numPhone.ToString();
                    }
                }
                if (checkIsRuNumber)
                {
                    if (phone.Length == 11 && (phone.Substring(0, 1) == "8" || phone.Substring(0, 1) == "7"))
                    {
                        phone = "+7" + phone.Substring(1, 10);
                    }
                    else
                    {
                        addToAB = false;
                        return parameters.ToArray();
                    }
                }
                parameters.Add(phone);
            }
            else
            {
                addToAB = false;
                return parameters.ToArray();
            }

            // Each optional field is taken only when its position is between 1 and the field
            // count. Otherwise it becomes "". For example, with text "A;89123456789", delimiter
            // ";", param[0]=2 and param[1]=1, the result starts "+79123456789", "A".
            string param1 = "";
            if (param[1] > 0 && param[1] <= allPhones.Length)
            {
                param1 = GetStrTrim(allPhones[param[1] - 1]);
            }
            parameters.Add(param1);
            string param2 = "";
            if (param[2] > 0 && param[2] <= allPhones.Length)
            {
                param2 = GetStrTrim(allPhones[param[2] - 1]);
            }
            parameters.Add(param2);
            string param3 = "";
            if (param[3] > 0 && param[3] <= allPhones.Length)
            {
                param3 = GetStrTrim(allPhones[param[3] - 1]);
            }
            parameters.Add(param3);
            // The fifth output entry is always the literal "0", whatever the input holds.
            parameters.Add("0");
            string param6 = "";
            if (param[5] > 0 && param[5] <= allPhones.Length)
            {
                param6 = GetStrTrim(allPhones[param[5] - 1]);
            }
            // Date fields are converted to an Access literal, or to the text null when missing or
            // unparsable, so they can be placed unquoted into SQL.
            parameters.Add(GetStrDate(param6));
            string param7 = "";
            if (param[6] > 0 && param[6] <= allPhones.Length)
            {
                param7 = GetStrTrim(allPhones[param[6] - 1]);
            }
            parameters.Add(param7);
            string param8 = "";
            if (param[7] > 0 && param[7] <= allPhones.Length)
            {
                param8 = GetStrTrim(allPhones[param[7] - 1]);
            }
            parameters.Add(param8);
            string param9 = "";
            if (param[8] > 0 && param[8] <= allPhones.Length)
            {
                param9 = GetStrTrim(allPhones[param[8] - 1]);
            }
            parameters.Add(param9);
            string param10 = "";
            if (param[9] > 0 && param[9] <= allPhones.Length)
            {
                param10 = GetStrTrim(allPhones[param[9] - 1]);
            }
            parameters.Add(param10);
            string param11 = "";
            if (param[10] > 0 && param[10] <= allPhones.Length)
            {
                param11 = GetStrTrim(allPhones[param[10] - 1]);
            }
            // The returned array always has 11 entries in fixed order: phone, three text fields,
            // "0", a date, four text fields and a final date.
            parameters.Add(GetStrDate(param11));
            return parameters.ToArray();
        }

        private static string GetStrTrim(string text)
        {
            // trim start
            char[] chTr = new char[1] { ' ' };
            // Only space characters are trimmed; tabs and other whitespace stay.
            string str = text.TrimStart(chTr);
            // trime end
            chTr = new char[1] { ' ' };
            return str.TrimEnd(chTr);
        }

        private static string GetStrDate(string text)
        {
            System.DateTime date;
            // TryParse follows the current culture, so "01.02.2011" may parse as 1 February or
            // fail, depending on regional settings.
            if (System.DateTime.TryParse(text, out date))
            {
                return GetSQLDate(date);
            }
            else
            {
                return "null";
            }
        }

        public static bool CheckPhoneIsRU(string phone)
        {
            // Accepts only the form GetPhoneFromString produces with 9 after the country code:
            // "+79123456789" passes, while "+74951234567" and "89123456789" fail.
            if (phone.Length == 12 && phone.Substring(0, 3) == "+79")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static string TranslitSMS(string TextSMS)
        {
            if (TextSMS.Length == 0)
                return "";
            string s = TextSMS;
            // Rows are applied in table order, each replacing within the output of the previous
            // one, so an earlier mapping can change text that a later row would have matched.
            foreach (System.Data.DataRow dtr in tTranslit.Rows)
                s = s.Replace(dtr["RU"].ToString(), dtr["EN"].ToString());
            //разбиваю полученную строку и проверяю числовые значения символов
            int intLenStr = s.Length;
            string sRes = "";
            // Every character with a code above 127 that no row replaced is dropped, so an
            // unmapped "é" disappears instead of being sent.
            for (int i = 0; i < intLenStr; i++)
                if (s[i] <= 127)  //если код символа больше 127, то символ не латинский
                    sRes += s[i].ToString();
            return sRes;
        }

        public static string GetSQLDouble(double d)
        {
            // ToString follows the current culture, so a decimal comma is turned into the point
            // SQL expects: 1,5 becomes "1.5".
            string res = d.ToString().Replace(",", ".");
            return res;
        }

        public static string GetSQLDouble(decimal d)
        {
            string res = d.ToString().Replace(",", ".");
            return res;
        }

        /// <summary>
        /// Performs only the ASCII filter step of TranslitSMS, with no table replacements.
        /// </summary>
        public static string GetTranslitChar(string text)
        {
            int intLenStr = text.Length;
            string res = "";
            for (int i = 0; i < intLenStr; i++)
                if (text[i] <= 127)  //если код символа больше 127, то символ не латинский
                    res += text[i].ToString();
            return res;
        }

        public static bool CheckCorrectNameSource(string name)
        {
            bool NameIsSource = true;
            int len = name.Length;
            // A name of up to 15 characters made only of "+" and digits is accepted as a number.
            // An empty name passes here because the loop never runs.
            if (len <= 15)
            {
                string s1 = "+0123456789";
                for (int i = 0; i < name.Length; i++)
                    if (s1.IndexOf(name[i]) == -1)
                        NameIsSource = false;
                if (NameIsSource)
                    return true;
                else
                {
                    // Otherwise the name must be at most 11 characters drawn from the allowed set.
                    // "Shop 24" passes, while "MyShopName12" (12 characters) and any Cyrillic
                    // letter fail.
                    if (len <= 11)
                    {
                        string strAllow = "1234567890qwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNM&*()@%#/;:=+-_<>.?\"'! ";
                        NameIsSource = true;
                        for (int i = 0; i < name.Length; i++)
                            if (strAllow.IndexOf(name[i]) == -1)
                                NameIsSource = false;
                        return NameIsSource;
                    }
                    else
                        return false;
                }
            }
            else
                return false;
        }

        public static bool inet()
        {
            // The request goes to a fixed web address. A response means the machine is online, and
            // any exception from GetResponse, such as a timeout or DNS failure, means offline.
            System.Net.WebRequest req = System.Net.WebRequest.Create("http://www.google.com");

            try
            {
                System.Net.WebResponse resp = req.GetResponse();
                bool ret = (req != null && resp != null);
                resp.Close();
                req.Abort();
                return ret;
            }
            catch
            {
                req.Abort();
                return false;
            }
        }

        /// <summary>
        /// Проверяет наличие новой версии программы
        /// </summary>
        /// <returns>Номер версии</returns>
        public static string GetUpdateVersion()
        {
            try
            {
                string TextVer = "";
                //Получение настроек прокси
                bool UseProxy; string proxyIP; string ProxyPort; string proxyUser; string proxyPassword;
                // Proxy settings come from stored program properties. When a proxy is enabled, it
                // becomes WebRequest.DefaultWebProxy for the whole process, so later web calls use
                // it too.
                SMS_Sender2011.clProperty.GetSettingsProxy(out UseProxy, out proxyIP, out ProxyPort, out proxyUser, out proxyPassword);
                if (UseProxy)
                {
                    string webProxy = "http://" + proxyIP + ":" + ProxyPort;
                    System.Net.WebProxy Proxy = new System.Net.WebProxy(webProxy, true);
                    Proxy.Credentials = new System.Net.NetworkCredential(proxyUser, proxyPassword);
                    System.Net.WebRequest.DefaultWebProxy = Proxy;
                }

                System.Net.WebClient wcl = new System.Net.WebClient();
                string filePach = System.Environment.CurrentDirectory + @"\newver.txt";
                //скачиваем файл с номером новой версии
                SMS_Sender2011.wsUser.users wsu = new SMS_Sender2011.wsUser.users();
                // The base address comes from the web service, so that call needs network access
                // too. Any failure falls to the catch and returns "".
                wcl.DownloadFile(wsu.GetUpdateString(resource.clResources.urlUpdateProgram) + "newver.txt", filePach);

                //извлекаем инф из файла .txt
                System.IO.StreamReader stRead = new System.IO.StreamReader(filePach, System.Text.Encoding.GetEncoding("Windows-1251"));
                string newVer = stRead.ReadLine();
                stRead.Close();

                string allVersion = System.Windows.Forms.Application.ProductVersion;
                // The comparison is a plain string inequality, so any differing text, including an
                // older version, is reported as an update. An equal version returns "".
                if (newVer != allVersion)
                {
                    TextVer = newVer;
                }
                return TextVer;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Загрузка файла с информацией о новой версии
        /// </summary>
        public static void GetInfoNewVersion()
        {
            try
            {
                //Получение настроек прокси
                bool UseProxy; string proxyIP; string ProxyPort; string proxyUser; string proxyPassword;
                SMS_Sender2011.clProperty.GetSettingsProxy(out UseProxy, out proxyIP, out ProxyPort, out proxyUser, out proxyPassword);
                if (UseProxy)
                {
                    string webProxy = "http://" + proxyIP + ":" + ProxyPort;
                    System.Net.WebProxy Proxy = new System.Net.WebProxy(webProxy, true);
                    Proxy.Credentials = new System.Net.NetworkCredential(proxyUser, proxyPassword);
                    System.Net.WebRequest.DefaultWebProxy = Proxy;
                }

                // The file is fetched from a fixed address into the current directory, overwriting
                // any earlier copy. Every error is swallowed, so callers cannot tell whether the
                // download happened.
                System.Net.WebClient wcl = new System.Net.WebClient();
                string filePach = System.Environment.CurrentDirectory + @"\infonew.txt";
                //скачиваем файл с информацией о новой версии
                wcl.DownloadFile("http://updates.example/download/update/SMSSender/" + @"infonew.txt", filePach);
            }
            catch
            {}
        }

        /// <summary>
        /// Загрузка файла update.exe
        /// </summary>
        public static bool GetUpdateEXE()
        {
            try
            {
                //Получение настроек прокси
                bool UseProxy; string proxyIP; string ProxyPort; string proxyUser; string proxyPassword;
                SMS_Sender2011.clProperty.GetSettingsProxy(out UseProxy, out proxyIP, out ProxyPort, out proxyUser, out proxyPassword);
                if (UseProxy)
                {
                    string webProxy = "http://" + proxyIP + ":" + ProxyPort;
                    System.Net.WebProxy Proxy = new System.Net.WebProxy(webProxy, true);
                    Proxy.Credentials = new System.Net.NetworkCredential(proxyUser, proxyPassword);
                    System.Net.WebRequest.DefaultWebProxy = Proxy;
                }

                System.Net.WebClient wcl = new System.Net.WebClient();
                string filePach = System.Environment.CurrentDirectory + @"\update.exe";
                //скачиваем файл update.exe
                SMS_Sender2011.wsUser.users wsu = new SMS_Sender2011.wsUser.users();
                // True means update.exe was saved to the current directory. Any failure, whether
                // in the service call, network or file write, returns false.
                wcl.DownloadFile(wsu.GetUpdateString(resource.clResources.urlUpdateProgram) + "update.exe", filePach);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Проводит корректировку в ACCESS базе данных при всяческих радикальных изменениях
        /// структуры базы
        /// </summary>
        /// <returns>Результат корректировки (успех)</returns>
        public static bool ExchangeBase()
        {
            // Open throws straight to the caller. The steps share one command and connection, and
            // each step tolerates being run again once its change exists.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            cmd.Connection = new System.Data.OleDb.OleDbConnection(connectBase);
            cmd.Connection.Open();
            AddPropPacketQuery(cmd);
            AddTempSMSTimeLife(cmd);
            UpdGurSMSTExtSMS(cmd);
            AddPropPrintFormat(cmd);
            AddPropActionAfterFormirFile(cmd);
            AddPropSmallMenu(cmd);
            cmd.Connection.Close();
            return true;
        }

        /// <summary>
        /// Добавление в таблицу Property нового поля CountPacketQuery, отображающего количество 
        /// рссылок в одном пакете
        /// </summary>
        /// <param name="cmd">Объект OleDbCommand</param>
        private static void AddPropPacketQuery(System.Data.OleDb.OleDbCommand cmd)
        {
            // The SELECT only probes for the column. Any exception, not only a missing column,
            // leads to the ALTER. If the ALTER or UPDATE fails, the exception leaves ExchangeBase.
            try
            {
                cmd.CommandText = "select CountPacketQuery from Property;";
                cmd.ExecuteNonQuery();
            }
            catch
            {
                cmd.CommandText = "alter table Property add column CountPacketQuery int;";
                cmd.ExecuteNonQuery();
                // Every existing Property row gets a packet size of 100.
                cmd.CommandText = "update Property set CountPacketQuery = 100;";
                cmd.ExecuteNonQuery();
            }
        }

        private static void AddTempSMSTimeLife(System.Data.OleDb.OleDbCommand cmd)
        {
            try
            {
                cmd.CommandText = "select TimeLife from TempSMS;";
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // No default is written, so existing TempSMS rows keep a null TimeLife.
                cmd.CommandText = "alter table TempSMS add column TimeLife int;";
                cmd.ExecuteNonQuery();
            }
        }

        private static void UpdGurSMSTExtSMS(System.Data.OleDb.OleDbCommand cmd)
        {
            try
            {
                // The type change is attempted on every call and any failure is ignored.
                cmd.CommandText = "alter table GurnalSMS alter column textsms ntext;";
                cmd.ExecuteNonQuery();
            }
            catch
            {}
        }

        private static void AddPropPrintFormat(System.Data.OleDb.OleDbCommand cmd)
        {
            try
            {
                cmd.CommandText = "select PrintFormat from Property;";
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // Existing rows start with PrintFormat 0.
                cmd.CommandText = "alter table Property add column PrintFormat int;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update Property set PrintFormat = 0;";
                cmd.ExecuteNonQuery();
            }
        }

        private static void AddPropActionAfterFormirFile(System.Data.OleDb.OleDbCommand cmd)
        {
            try
            {
                cmd.CommandText = "select AAFFile from Property;";
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // Existing rows start with AAFFile 0.
                cmd.CommandText = "alter table Property add column AAFFile int;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update Property set AAFFile = 0;";
                cmd.ExecuteNonQuery();
            }
        }

        private static void AddPropSmallMenu(System.Data.OleDb.OleDbCommand cmd)
        {
            try
            {
                cmd.CommandText = "select SmallMenu from Property;";
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // The new bit column starts as 0 (false) for existing rows.
                cmd.CommandText = "alter table Property add column SmallMenu bit;";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update Property set SmallMenu = 0;";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Получение пути к файлам программы в папке Мои документы пользователя
        /// </summary>
        /// <returns>Путь к папке</returns>
        public static string GetPathFileInMyDocument()
        {
            string strAppPath = "";
            //определяем путь к папке программы
            strAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\SenderSMS";
            if (!(System.IO.Directory.Exists(strAppPath)))
            {
                System.IO.Directory.CreateDirectory(strAppPath);
            }
            return strAppPath;
        }

        /// <summary>
        /// Получение пути к файлу в папке Мои документы пользователя
        /// </summary>
        /// <returns>Путь к файлу</returns>
        public static string GetPathFileInMyDocument(string fName)
        {
            string strAppPath = "";
            //определяем путь к папке программы
            strAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\SenderSMS";
            if (!(System.IO.Directory.Exists(strAppPath)))
            {
                System.IO.Directory.CreateDirectory(strAppPath);
            }
            // Only the folder is created; the file itself is neither checked nor created.
            strAppPath += @"\" + fName;
            return strAppPath;
        }
    }
}
