using System;
using System.Data;
using System.IO;
using System.Net;
using SMS_Sender2011.wsOutput;
using SMS_Sender2011.wsOutputPacket;
using SMS_Sender2011.wsUser;
using Xunit;

namespace SMSSender.Tests
{
    /// <summary>The program's SOAP proxies against the gateway stand-in (site folder copied beside the tests).</summary>
    public class GatewayTests : IDisposable
    {
        readonly SmsGateway.Gateway gateway = SmsGateway.Gateway.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site"));
        T Via<T>(T proxy) where T : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            proxy.Proxy = new WebProxy("127.0.0.1", gateway.Port);
            return proxy;
        }
        public void Dispose() { gateway.Dispose(); }

        [Fact]
        public void SendChargesPartsAndStatusMovesOn()
        {
            users u = Via(new users());
            Message m = Via(new Message());
            string id = m.SendSMS_2("demo", "demo", "+79161234567", "SMSSender", new string('ж', 71), false, 0, out string err);
            Assert.NotEqual("", id);
            Assert.Equal(98m, u.GetBalance("demo", "demo"));
            Assert.Equal("1", m.GetStatusSMS("demo", "demo", id, out err));
            Assert.Equal("2", m.GetStatusSMS("demo", "demo", id, out err));
            Assert.Equal("4", m.GetStatusSMS("demo", "demo", id, out err));
        }

        [Fact]
        public void ErrorsComeBackAsText()
        {
            Message m = Via(new Message());
            Assert.Equal("", m.SendSMS_2("demo", "demo", "89161234567", "SMSSender", "x", false, 0, out string err));
            Assert.Contains("номера", err);
            Assert.Equal("", m.SendSMS_2("demo", "demo", "+79161234567", "Other", "x", false, 0, out err));
            Assert.Contains("отправителя", err);
            Assert.Equal("", m.SendSMS_2("poor", "poor", "+79161234567", "SMSSender", new string('a', 161), false, 0, out err));
            Assert.Contains("баланс", err);
        }

        [Fact]
        public void PacketSendAndStatusTable()
        {
            OutMessagePacket p = Via(new OutMessagePacket());
            USMessageSMS[] pack = {
                new USMessageSMS { IDMessage = "1", Destination = "+79990001122", Source = "Shop", TextMessage = new string('a', 400) },
                new USMessageSMS { IDMessage = "2", Destination = "123", Source = "Shop", TextMessage = "b", NumberInPacket = 1 },
                new USMessageSMS { IDMessage = "3", Destination = "+79990000000", Source = "Shop", TextMessage = "c", NumberInPacket = 2 } };
            Assert.True(p.SendPacketSMS("demo", "demo", 1, pack, out USMessageSMSAnswer[] answers, out string err));
            Assert.Equal(new[] { false, true, false }, Array.ConvertAll(answers, a => a.ErrorSend));
            Assert.Equal(3, answers[0].CountSMS);

            DataTable ids = new DataTable("q");
            ids.Columns.Add("GuidMessage", typeof(string));
            ids.Rows.Add(answers[0].GuidMessage);
            ids.Rows.Add(answers[2].GuidMessage);
            DataTable status = null;
            for (int i = 0; i < 3; i++)
                p.GetStatusPacketSMS("demo", "demo", ids, out status, out err);
            Assert.Equal("4", status.Select("GuidMessage = '" + answers[0].GuidMessage + "'")[0]["StatusMessage"]);
            Assert.Equal("16", status.Select("GuidMessage = '" + answers[2].GuidMessage + "'")[0]["StatusMessage"]);
        }
    }
}
