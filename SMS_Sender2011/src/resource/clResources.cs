/*
 * Holds program-wide text constants and resource accessors that windows read directly. For
 * example, frmTranslit takes its icon from iconMain.
 */
using System.Drawing;

namespace resource
{
    /// <summary>
    /// Названия, адреса и картинки программы, общие для всех окон.
    /// </summary>
    static class clResources
    {
        public static readonly string NameProgram = "СМС Рассылка - 3.0 (версия 2011)";
        /// <summary>
        /// Both names hold the same text, but they are separate fields, so changing one does not
        /// change the other.
        /// </summary>
        public static readonly string NameProgramInMainWindow = "СМС Рассылка - 3.0 (версия 2011)";

        public static readonly string webCompany = "http://smsgateway.example/";
        public static readonly string mailSupport = "support@smsgateway.example";
        public static readonly string mailInfo = "info@smsgateway.example";
        public static readonly string contactStringAbout = "По вопросам работы программы пишите в службу поддержки.";
        public static readonly string textLisense = "Программа предоставляется для рассылки СМС через шлюз smsgateway.example. "
            + "Используя программу, вы соглашаетесь отправлять сообщения только тем, кто согласился их получать.";

        /// <summary>Личный кабинет на сайте (к адресу дописывается "enter.aspx?...").</summary>
        public static readonly string webCabinet = "http://smsgateway.example/cabinet/";
        /// <summary>
        /// This is a readonly field fixed to true, so it changes only by editing this line.
        /// </summary>
        public static readonly bool VisibleEnterToCabinet = true;

        /// <summary>Адрес, по которому сервис выдает папку обновлений и страницу справки.</summary>
        public static readonly string urlUpdateProgram = "http://updates.example/download/update/SMSSender/";

        /// <summary>
        /// These getters read Properties.Resources on every access instead of keeping a field in
        /// this class.
        /// </summary>
        public static Icon iconMain { get { return SMS_Sender2011.Properties.Resources.iconMain; } }
        public static Image mainBaner { get { return SMS_Sender2011.Properties.Resources.mainBaner; } }
        public static Image banerAbout { get { return SMS_Sender2011.Properties.Resources.banerAbout; } }
    }
}
