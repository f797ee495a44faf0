using System;
using System.Linq;
using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class ComposeTests
    {
        static Main Start()
        {
            var main = new Main();
            main.Show();
            Ui.Call(main, "butMenuSendSMS_Click");
            return main;
        }

        static string[] Queue(Main main)
        {
            return Ui.Get<USDataGrid.USDataGrid>(main, "dgSMSToSend").dgvMain.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["PhoneCust"].Value + "|" + r.Cells["TextSMS"].Value + "|" + r.Cells["isFlash"].Value).ToArray();
        }

        /// <summary>
        /// Job 6 (with 12's rules): a typed phone gives one message (flash forces translit); ticked subscribers give one each with
        /// their values, built on the worker with the progress window; the text is saved as a template and one is put in at the caret.
        /// </summary>
        [Fact]
        public void TypedPhoneAndPickedSubscribersLandInTheQueue()
        {
            Fresh.Folder();
            clSenderNameSMS.ReloadTable(new[] { "Shop" });
            clAbonent.AddRowGroup("Клиенты", 0, "");
            clAbonent.AddRowCustomer("+79160000001", "Иван", "Петрович", "Сидоров", 1, new DateTime(1980, 2, 1), "i@x.ru", "1", "VIP", "", "", DateTime.Today);
            clAbonent.AddRowCustomer("+79160000002", "Анна", "", "Ли", 2, "a@x.ru", "1", "", "", "", DateTime.Today);
            var dialogs = new Dialogs(f =>
            {
                if (f is frmProgress) return;   // it closes itself when the worker ends
                if (f is frmSelectAbonent)   // ticked one by one, as a user clicks the check boxes
                    foreach (DataGridViewRow r in Ui.Get<DataGridView>(f, "dgvAbonent").Rows) r.Cells[0].Value = true;
                if (f is frmSelectAbonent || f is frmListPatern) Ui.Get<Button>(f, "buttonForm1").PerformClick();
                else f.DialogResult = DialogResult.OK;
            });
            using (dialogs)
            {
                Main main = Start();
                var phone = Ui.Get<TextBox>(main, "txtPhoneSend");
                var text = Ui.Get<TextBox>(main, "txtTextSMS");
                phone.Text = "8 916 123-45-67";
                text.Text = "Щи";
                Ui.Get<CheckBox>(main, "chkFlash").Checked = true;
                Ui.Call(main, "butFormirSMS_Click");
                Ui.Get<CheckBox>(main, "chkFlash").Checked = false;
                Ui.Get<CheckBox>(main, "chkTranslit").Checked = false;
                Assert.Equal(new[] { "+79161234567|SCHi|True" }, Queue(main));

                Ui.Call(main, "butGetAbonFromAB_Click");
                Assert.Equal("Адресная книга", phone.Text);
                text.Text = "@name @2name @surname, @phone @mail @pole1";
                Ui.Call(main, "butFormirSMS_Click");
                for (var t = DateTime.Now; phone.Text != "" && DateTime.Now - t < TimeSpan.FromSeconds(20);) Application.DoEvents();
                Assert.Equal("", phone.Text);   // cleared as the progress window closed
                Assert.Equal(new[] { "+79161234567|SCHi|True", "+79160000001|Иван Петрович Сидоров, +79160000001 i@x.ru VIP|False",
                    "+79160000002|Анна  Ли, +79160000002 a@x.ru |False" }, Queue(main));

                Assert.Null(text.ContextMenu);   // right-click shows the program's menu, not Mono's own
                text.Text = "Скидка @name";
                Ui.Call(main, "tsmAddTextToPattern_Click");
                text.Text = "Привет! ";
                text.SelectionStart = 0;
                Ui.Call(main, "butPatternOpen_Click");
                Assert.Equal("Скидка @nameПривет! ", text.Text);
                text.Text = new string('я', 71);
                Assert.Equal("2 63", Ui.Get<Label>(main, "lblSMSQty").Text + " " + Ui.Get<Label>(main, "lblSymbolDostup").Text);
                main.Close();
            }
        }

        /// <summary>Job 6's refusals: empty text, empty sender, no recipients; blanks at the ends asked about; a past time moved ahead when the picker is left.</summary>
        [Fact]
        public void RefusesWhatItCannotQueue()
        {
            Fresh.Folder();
            var dialogs = new Dialogs(DialogResult.OK);
            using (dialogs)
            {
                Main main = Start();
                var text = Ui.Get<TextBox>(main, "txtTextSMS");
                text.Text = " Привет ";
                Ui.Call(main, "butFormirSMS_Click");
                Assert.Equal("Привет", text.Text);
                clSenderNameSMS.ReloadTable(new[] { "Shop" });
                Ui.Call(main, "LoadcbAdressOtpr");
                Ui.Call(main, "butFormirSMS_Click");
                text.Text = "";
                Ui.Get<TextBox>(main, "txtPhoneSend").Text = "89161234567";
                Ui.Call(main, "butFormirSMS_Click");
                Assert.Empty(Queue(main));

                var when = Ui.Get<DateTimePicker>(main, "dtTimeSend");
                when.Value = DateTime.Now.AddHours(-1);
                Ui.Call(when, "OnLeave", EventArgs.Empty);
                Assert.InRange(when.Value, DateTime.Now.AddMinutes(4), DateTime.Now.AddMinutes(6));
                main.Close();
            }
            string seen = string.Join("\n", dialogs.Seen);
            foreach (string s in new[] { "В начале сообщения", "В конце сообщения", "Адрес отправителя не может быть пустым",
                "Не выбраны телефоны", "Текст СМС сообщения не может быть пустым", "дата отправки СМС сообщений меньше текущей" })
                Assert.Contains(s, seen);
        }
    }
}
