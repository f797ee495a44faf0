// Stand-in for the SMS gateway's web services (users.asmx, Outmessage.asmx, outmessagepacket.asmx):
// SOAP 1.1, document/literal, in the shape of the program's proxies (namespace http://ws1.smsgateway.example/).
// Accounts come from accounts.txt ("login password balance sender1,sender2"); balances and messages live in memory.
// Rules: phone "+7" and 10 digits; the sender must be approved for the account; one credit per part
// (any character above code 127: 70, then 67 per part; otherwise 160, then 153); each accepted message
// gets a new GUID. Status codes, one step per query: 1 queued, 2 sent, 4 delivered; a number ending in
// 0000 is undeliverable and ends with 16. A message scheduled for later (Moscow time) stays queued until then.
// GetBalance with a wrong login is a SOAP fault. GetUpdateString / GetHelpString answer addresses on the update site, whatever program address they get.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SmsGateway
{
    public class Soap
    {
        public const string Ns = "http://ws1.smsgateway.example/";
        public const string UpdateFolder = "http://updates.example/download/update/SMSSender/";
        public const string HelpPage = "http://updates.example/help/SMSSender/index.html";
        static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        public class Account { public string Login, Password; public decimal Balance; public List<string> Senders = new List<string>(); }
        class Sms { public string Login, Phone; public DateTime Since; public int Queries; }

        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        /// <summary>Sender-name requests as "login: name".</summary>
        public readonly List<string> SenderRequests = new List<string>();
        readonly Dictionary<string, Sms> messages = new Dictionary<string, Sms>();
        readonly object sync = new object();

        public Soap(string accountsFile)
        {
            foreach (string line in File.ReadAllLines(accountsFile, Encoding.UTF8))
            {
                string[] f = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 3 || f[0].StartsWith("#")) continue;
                Account a = new Account { Login = f[0], Password = f[1], Balance = decimal.Parse(f[2], CultureInfo.InvariantCulture) };
                if (f.Length > 3) a.Senders.AddRange(f[3].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                Accounts[a.Login] = a;
            }
        }

        /// <summary>Answers one SOAP request to the given service file; status is the HTTP status.</summary>
        public string Handle(string service, string request, out int status)
        {
            status = 200;
            try
            {
                XElement call = XDocument.Parse(request).Root.Element(SoapNs + "Body").Elements().First();
                Dictionary<string, XElement> p = call.Elements().ToDictionary(e => e.Name.LocalName);
                Func<string, string> s = n => p.ContainsKey(n) ? p[n].Value : "";
                string m = call.Name.LocalName, err;
                Console.WriteLine("  " + service + " " + m + " " + s("login"));
                lock (sync)
                {
                    switch (service.ToLowerInvariant() + " " + m)
                    {
                        case "users.asmx GetBalance":
                            Account acc = Login(s("login"), s("password"), out err);
                            if (acc == null) throw new InvalidOperationException(err);
                            return Answer(m, acc.Balance);
                        case "users.asmx GetUpdateString":
                            return Answer(m, UpdateFolder);
                        case "users.asmx GetHelpString":
                            return Answer(m, HelpPage);
                        case "users.asmx GetListSenderName":
                            acc = Login(s("login"), s("password"), out err);
                            return Answer(m, acc != null, Tuple.Create("senderNames", (object)(acc == null ? null : acc.Senders.ToArray())), Tuple.Create("errorMessage", (object)err));
                        case "users.asmx UserNewSMSCaption":
                            return Answer(m, RequestSender(s("login"), s("password"), s("senderName").Trim(), out err), Tuple.Create("errorMessage", (object)err));
                        case "outmessage.asmx SendSMS_2":
                        case "outmessage.asmx SendSMSDate_2":
                            DateTime since = m == "SendSMS_2" ? DateTime.MinValue : DateTime.Parse(s("sendTime"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                            acc = Login(s("login"), s("password"), out err);
                            string guid = acc == null ? "" : Send(acc, s("destination"), s("source"), s("textMessage"), since, out int parts, out err);
                            return Answer(m, guid, Tuple.Create("errorMessage", (object)err));
                        case "outmessage.asmx GetStatusSMS":
                            return Answer(m, Status(s("login"), s("password"), s("guidMessage"), out err), Tuple.Create("errorMessage", (object)err));
                        case "outmessagepacket.asmx SendPacketSMS":
                            return SendPacket(m, s("login"), s("password"), p.ContainsKey("messages") ? p["messages"].Elements() : Enumerable.Empty<XElement>());
                        case "outmessagepacket.asmx GetStatusPacketSMS":
                            return StatusPacket(m, s("login"), s("password"), p.ContainsKey("guidMessages") ? p["guidMessages"] : new XElement("none"));
                    }
                }
                throw new InvalidOperationException("Unknown method " + m + " of " + service);
            }
            catch (Exception e)
            {
                status = 500;
                return Envelope(new XElement(SoapNs + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail")));
            }
        }

        Account Login(string login, string password, out string err)
        {
            Account a;
            if (Accounts.TryGetValue(login, out a) && a.Password == password) { err = ""; return a; }
            err = "Неверный логин или пароль";
            return null;
        }

        bool RequestSender(string login, string password, string name, out string err)
        {
            Account a = Login(login, password, out err);
            if (a == null) return false;
            if (name == "") { err = "Не указано имя отправителя"; return false; }
            if (a.Senders.Contains(name, StringComparer.OrdinalIgnoreCase)) { err = "Имя отправителя уже подтверждено"; return false; }
            SenderRequests.Add(login + ": " + name);
            Console.WriteLine("  sender-name request " + login + ": " + name);
            return true;
        }

        /// <summary>Credits a text costs: 70/67 characters a part when any character is above code 127, else 160/153.</summary>
        public static int Parts(string text)
        {
            bool wide = text.Any(c => c > 127);
            int one = wide ? 70 : 160, part = wide ? 67 : 153;
            return text.Length <= one ? 1 : (text.Length + part - 1) / part;
        }

        string Send(Account a, string phone, string source, string text, DateTime since, out int parts, out string err)
        {
            parts = 0;
            if (!Regex.IsMatch(phone, @"^\+7\d{10}$")) err = "Неверный формат номера телефона: " + phone;
            else if (!a.Senders.Contains(source, StringComparer.OrdinalIgnoreCase)) err = "Имя отправителя не подтверждено: " + source;
            else if (text == "") err = "Пустой текст сообщения";
            else if (a.Balance < (parts = Parts(text))) err = "Недостаточно средств на балансе";
            else
            {
                a.Balance -= parts;
                string guid = Guid.NewGuid().ToString();
                messages[guid] = new Sms { Login = a.Login, Phone = phone, Since = since };
                err = "";
                return guid;
            }
            parts = 0;
            return "";
        }

        string Status(string login, string password, string guid, out string err)
        {
            Sms sms;
            if (Login(login, password, out err) == null) return "";
            if (!messages.TryGetValue(guid, out sms) || sms.Login != login) { err = "Сообщение не найдено: " + guid; return ""; }
            if (sms.Since > DateTime.UtcNow.AddHours(3)) return "1";
            sms.Queries++;
            if (sms.Queries == 1) return "1";
            if (sms.Queries == 2) return "2";
            return sms.Phone.EndsWith("0000") ? "16" : "4";
        }

        string SendPacket(string m, string login, string password, IEnumerable<XElement> items)
        {
            string err;
            Account a = Login(login, password, out err);
            XElement answers = new XElement(XName.Get("answers", Ns));
            foreach (XElement i in items)
            {
                Func<string, string> f = n => (string)i.Elements().FirstOrDefault(e => e.Name.LocalName == n) ?? "";
                DateTime since = DateTime.Parse(f("DTAllowSince") == "" ? "0001-01-01T00:00:00" : f("DTAllowSince"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                string e1 = err;
                int parts = 0;
                string guid = a == null ? "" : Send(a, f("Destination"), f("Source"), f("TextMessage"), since, out parts, out e1);
                answers.Add(new XElement(XName.Get("USMessageSMSAnswer", Ns),
                    new XElement(XName.Get("GuidMessage", Ns), guid), new XElement(XName.Get("IDMessage", Ns), f("IDMessage")),
                    new XElement(XName.Get("ErrorMSG", Ns), e1), new XElement(XName.Get("ErrorSend", Ns), guid == "" ? "true" : "false"),
                    new XElement(XName.Get("CountSMS", Ns), parts)));
            }
            return Answer(m, a != null, Tuple.Create("answers", (object)answers), Tuple.Create("errorMessage", (object)err));
        }

        string StatusPacket(string m, string login, string password, XElement ids)
        {
            string err;
            if (Login(login, password, out err) == null)
                return Answer(m, false, Tuple.Create("errorMessage", (object)err));
            DataTable table = new DataTable("status");
            table.Columns.Add("GuidMessage", typeof(string));
            table.Columns.Add("StatusMessage", typeof(string));
            // The rows of the diffgram: children of its first element outside the diffgram namespace.
            XElement diff = ids.Elements().FirstOrDefault(e => e.Name.LocalName == "diffgram");
            XElement data = diff == null ? null : diff.Elements().FirstOrDefault(e => e.Name.NamespaceName != "urn:schemas-microsoft-com:xml-diffgram-v1");
            foreach (XElement row in data == null ? Enumerable.Empty<XElement>() : data.Elements())
            {
                string guid = (string)row.Elements().FirstOrDefault(e => e.Name.LocalName == "GuidMessage") ?? "", e1;
                string st = Status(login, password, guid, out e1);
                if (st != "") table.Rows.Add(guid, st);
            }
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("statusMessages", Ns);
                ((IXmlSerializable)table).WriteXml(w);
                w.WriteEndElement();
            }
            return Answer(m, true, Tuple.Create("statusMessages", (object)XElement.Parse(sb.ToString())), Tuple.Create("errorMessage", (object)err));
        }

        /// <summary>The wrapped response: &lt;mResponse&gt;&lt;mResult/&gt; then the out values; null values are left out.</summary>
        static string Answer(string m, object result, params Tuple<string, object>[] outs)
        {
            XElement r = new XElement(XName.Get(m + "Response", Ns), Value(m + "Result", result));
            foreach (Tuple<string, object> o in outs)
                if (o.Item2 != null) r.Add(Value(o.Item1, o.Item2));
            return Envelope(r);
        }

        static XElement Value(string name, object v)
        {
            XElement e = v as XElement;
            if (e != null) { e.Name = XName.Get(name, Ns); return e; }
            string[] list = v as string[];
            if (list != null) return new XElement(XName.Get(name, Ns), list.Select(x => new XElement(XName.Get("string", Ns), x)));
            if (v is bool) return new XElement(XName.Get(name, Ns), (bool)v ? "true" : "false");
            return new XElement(XName.Get(name, Ns), Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        static string Envelope(XElement content)
        {
            XElement env = new XElement(SoapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SoapNs.NamespaceName),
                new XElement(SoapNs + "Body", content));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env.ToString(SaveOptions.DisableFormatting);
        }
    }
}
