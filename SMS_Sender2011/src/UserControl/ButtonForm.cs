using System;
using System.Drawing;
using System.Windows.Forms;

namespace SMS_Sender2011.UserControl
{
    /// <summary>
    /// Кнопка формы: пока над ней указатель, показывает TextStatusbar в строке состояния
    /// главного окна и картинку ActivImg (NoActivImg - после ухода указателя).
    /// </summary>
    public class ButtonForm : Button
    {
        public Image ActivImg { get; set; }
        public Image NoActivImg { get; set; }
        public string TextStatusbar { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (ActivImg != null) BackgroundImage = ActivImg;
            ShowInStatusbar(TextStatusbar);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (NoActivImg != null) BackgroundImage = NoActivImg;
            ShowInStatusbar("");
        }

        private static void ShowInStatusbar(string text)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is Main) ((Main)f).statBarSelectBut.Text = text;
            }
        }
    }
}
