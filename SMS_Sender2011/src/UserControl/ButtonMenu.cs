namespace SMS_Sender2011.UserControl
{
    /// <summary>
    /// Кнопка левого меню главного окна: та же подсказка в строке состояния, что у ButtonForm.
    /// </summary>
    public class ButtonMenu : ButtonForm
    {
    }
}
