/*
 * Holds the state of the application's main window, a Windows Forms Form whose class is split into
 * partial parts. The state is fields for panels, buttons, grids, menus, tool tips, labels and
 * input controls, plus plain fields for counters, flags, message text, login values, a worker
 * thread handle and three DataTables. Every field here is shared with all other parts of Main, and
 * each window instance gets its own copy. Only Dispose has a body: it releases the component
 * container when called for managed cleanup, then always passes on to Form's own disposal.
 */
using System.Data;
using System.Windows.Forms;
using System.Threading;


namespace SMS_Sender2011
{
    public partial class Main : System.Windows.Forms.Form
    {
	/// <summary>
	/// Every control field starts null, so each one must be created before any member on it is
	/// used, or the access throws NullReferenceException.
	/// </summary>
	private System.Windows.Forms.Panel panLogo;
	private System.Windows.Forms.PictureBox pictBalanceFon;
	private System.Windows.Forms.Label lblHeaderNameSoft;
	private System.Windows.Forms.TableLayoutPanel tlHeader;
	private System.Windows.Forms.Panel panHeader;
	private System.Windows.Forms.Panel panBalance;
	private System.Windows.Forms.Panel panHeaderButton;
	private System.Windows.Forms.Label lblBalanceInfo;
	/// <summary>
	/// This field and the next are public, unlike most controls here, so code outside Main that
	/// holds a Main reference can read or change the status bar and its label directly.
	/// </summary>
	public System.Windows.Forms.StatusStrip statBar;
	public System.Windows.Forms.ToolStripStatusLabel statBarSelectBut;
	/// <summary>
	/// These are seven separate ToolTip instances, each with its own delays and display settings,
	/// so settings on one never affect another, and a control can carry different text in each of
	/// them.
	/// </summary>
	private System.Windows.Forms.ToolTip toolTipInformAdressBook;
	private System.Windows.Forms.ToolTip toolTipInformSendSMS;
	private System.Windows.Forms.ToolTip toolTipInform;
	private System.Windows.Forms.ToolTip toolTipInformReportSendSMS;
	private System.Windows.Forms.ToolTip toolTipInformSendMail;
	private System.Windows.Forms.ToolTip toolTipInformProperty;
	private System.Windows.Forms.ToolTip toolTipInformEvent;
	private System.Windows.Forms.ToolStripStatusLabel statBarNewVersion;
	/// <summary>
	/// Each ContextMenuStrip owns its own items, and it appears only once it is assigned to a
	/// control's ContextMenuStrip property or shown explicitly.
	/// </summary>
	private System.Windows.Forms.ContextMenuStrip contMenuGroupAB;
	private System.Windows.Forms.ToolStripMenuItem TSMenuItemAddGroup;
	private System.Windows.Forms.ToolStripMenuItem TSMenuItemDeleteGroup;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	private System.Windows.Forms.ContextMenuStrip conttMenuAdressBook;
	/// <summary>
	/// These items use Cyrillic identifiers, which C# permits; every reference must match the
	/// spelling exactly, including letter case.
	/// </summary>
	private System.Windows.Forms.ToolStripMenuItem добавитьЗаписьВАдреснуюКнигуToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem редактироватьВыбраннуюЗаписьToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem удалитьЗапусьИзАдреснойКнигиToolStripMenuItem;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
	private System.Windows.Forms.ToolStripMenuItem очиститьДанныеВАдреснойКнигеToolStripMenuItem;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
	private System.Windows.Forms.ToolStripMenuItem импортДанныхВАдреснуюКнигуToolStripMenuItem;
	private System.Windows.Forms.ContextMenuStrip contMenuSMSText;
	private System.Windows.Forms.ToolStripMenuItem шаблоныСМССообщенийToolStripMenuItem;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
	private System.Windows.Forms.ToolStripMenuItem tsmAddPhoneToText;
	/// <summary>
	/// An ImageList serves images by index and by key, so a control that looks images up by index
	/// shows a different picture if entries are reordered.
	/// </summary>
	private System.Windows.Forms.ImageList ilGroup;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panMenu;
        private UserControl.ButtonMenu butMenuExit;
        private UserControl.ButtonMenu butMenuAbout;
        private UserControl.ButtonMenu butMenuHelp;
        private UserControl.ButtonMenu butMenuProperty;
        private UserControl.ButtonMenu butMenuReportSend;
        private UserControl.ButtonMenu butMenuSendSMS;
        private UserControl.ButtonMenu butMenuAdresBook;
        private System.Windows.Forms.Panel panelAllForm;
        private System.Windows.Forms.Panel panFormAdressBook;
        private System.Windows.Forms.TableLayoutPanel tlAdressBook;
        private System.Windows.Forms.Panel panABHeader;
        private System.Windows.Forms.Label lHeaderAB;
        private System.Windows.Forms.Label lHeaderABInfo;
        private System.Windows.Forms.Panel panABGroup;
        private System.Windows.Forms.GroupBox grbGroupBook;
        private System.Windows.Forms.TreeView tvGroup;
        private System.Windows.Forms.Panel panABButtGroup;
        private UserControl.ButtonForm butGroupDelete;
        private UserControl.ButtonForm butGroupAdd;
        private System.Windows.Forms.Panel panABList;
        private USDataGrid.USDataGrid dgCustomers;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UserControl.ButtonForm butABAdd;
        private UserControl.ButtonForm butLoadExcel;
        private UserControl.ButtonForm butABEdit;
        private UserControl.ButtonForm butABDelete;
        private UserControl.ButtonForm butABClear;
        private System.Windows.Forms.Panel panSendSMS;
        private System.Windows.Forms.TableLayoutPanel tlSendSMS;
        private System.Windows.Forms.GroupBox gbSMSText;
        private System.Windows.Forms.CheckBox chkTranslit;
        private UserControl.ButtonForm butPatternOpen;
        private System.Windows.Forms.CheckBox chkFlash;
        private System.Windows.Forms.Label lblDateSend;
        private System.Windows.Forms.DateTimePicker dtTimeSend;
        private System.Windows.Forms.CheckBox chkSetTime;
        private System.Windows.Forms.GroupBox grbSendSMSTotal;
        private System.Windows.Forms.Label lblTotalSMS;
        private System.Windows.Forms.Label lblTotalSymbol;
        private System.Windows.Forms.Label lblSymbolAll;
        private System.Windows.Forms.Label lblSMSQty;
        private System.Windows.Forms.Label lblSymbolDostup;
        private System.Windows.Forms.Label lblTotalSymbolEnd;
        private System.Windows.Forms.Panel panSendSMSHeader;
        private System.Windows.Forms.Label lblSendSMSHeaderName;
        private System.Windows.Forms.Panel panProperty;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox grPropertySMS;
        private System.Windows.Forms.CheckBox chkUseEnterPass;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRegLogin;
        /// <summary>
        /// RadioButtons that share a parent container act as one group, so checking one unchecks
        /// the others; which buttons form a group depends on where they are added, not on the order
        /// of these fields.
        /// </summary>
        private System.Windows.Forms.Panel PropertyRadioButton;
        private System.Windows.Forms.RadioButton rbPropertyMail;
        private System.Windows.Forms.RadioButton rbPropertyProxy;
        private System.Windows.Forms.RadioButton rbPropertySMS;
        private System.Windows.Forms.Panel panEvent;
        private System.Windows.Forms.Panel panSendMail;
        private System.Windows.Forms.Panel panReportSendSMS;
        private System.Windows.Forms.TableLayoutPanel tlReportSMS;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private UserControl.ButtonForm butReportSum;
        private UserControl.ButtonForm butReportSendedSMS;
        private UserControl.ButtonForm butUpdateStatusSMS;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// A DateTimePicker's Value defaults to the current local date and time, and setting it
        /// outside MinDate or MaxDate throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtEndRepSMS;
        private System.Windows.Forms.DateTimePicker dtHomeRepSMS;
        private System.Windows.Forms.Panel panHelp;
        private System.Windows.Forms.Panel panAbout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panAboutContact;
        private System.Windows.Forms.LinkLabel linkHTTP;
        private System.Windows.Forms.LinkLabel linkMailSupport;
        private System.Windows.Forms.LinkLabel linkMailInfo;
        private System.Windows.Forms.Label lContact;
        private System.Windows.Forms.Label lInfoAbout;
        /// <summary>
        /// This field is internal, not private, so any type in the same assembly can read or change
        /// this ComboBox; the same holds for cbSenderNames, cbTimeZone, cbPrintFormat and
        /// cbAAFFile.
        /// </summary>
        internal System.Windows.Forms.ComboBox cbAdressOtpr;
        private System.Windows.Forms.Label lblSelectAdress;
        private System.Windows.Forms.Label lblPhoneSend;
        private System.Windows.Forms.TextBox txtPhoneSend;
        private UserControl.ButtonForm butGetAbonFromAB;
        private UserControl.ButtonForm butFormirSMS;
        private System.Windows.Forms.TextBox txtTextSMS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmAddNameToText;
        private System.Windows.Forms.ToolStripMenuItem tsmAddName2ToText;
        private System.Windows.Forms.ToolStripMenuItem tsmAddBDToText;
        private System.Windows.Forms.ToolStripMenuItem tsmAddEmailToText;
        private System.Windows.Forms.ToolStripMenuItem tsmAddPole1ToText;
        private System.Windows.Forms.ToolStripMenuItem tsmAddPole4ToText;
        private System.Windows.Forms.ToolStripMenuItem tsmUsePattern;
        private System.Windows.Forms.ToolStripMenuItem tsmAddTextToPattern;
        private System.Windows.Forms.ToolStripMenuItem tsmAddPole2ToText;
        private System.Windows.Forms.ToolStripMenuItem tsmAddPole3ToText;
        private System.Windows.Forms.ToolStripMenuItem tsmAddSurnameToText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private UserControl.ButtonForm ButAddSendSMS;
        private UserControl.ButtonForm butEditSendSMS;
        private UserControl.ButtonForm butDelSendSMS;
        private UserControl.ButtonForm butDelAllSMSToSend;
        private UserControl.ButtonForm butSendSMSStart;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel PropertySMSButton;
        private UserControl.ButtonForm butSaveProperty;
        private System.Windows.Forms.GroupBox grPropertyProxy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProxyIPAdress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProxyPassword;
        private System.Windows.Forms.TextBox txtProxyLogin;
        private System.Windows.Forms.CheckBox chkUseProxy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grPropertyMail;
        private System.Windows.Forms.TextBox txtProxyPort;
        /// <summary>
        /// It is a LinkLabel rather than a Label, so it can raise LinkClicked when its link area is
        /// clicked.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblBalance;
        /// <summary>
        /// A DataTable starts with no columns and no rows, so columns must be defined before rows
        /// can hold values, and it is not thread-safe for concurrent writes.
        /// </summary>
        private System.Data.DataTable dtSenderSMS;
        private System.Windows.Forms.GroupBox groupBox5;
        private UserControl.ButtonForm butImportDataFrom2010;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox pictWarning;
        private System.Windows.Forms.Label label7;
        private UserControl.ButtonForm butStopList;
        private System.Windows.Forms.Label lblReportDost;
        private System.Windows.Forms.Label lblReportOch;
        private System.Windows.Forms.Label lblReportErr;
        private System.Windows.Forms.Label lblReportAll;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblReportAllSMS;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox4;
        private UserControl.ButtonForm butRequestNewSenderName;
        private UserControl.ButtonForm butUpdateSenderName;
        internal System.Windows.Forms.ComboBox cbSenderNames;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Fields with no access modifier, like this one, are private. This int starts at 0, which
        /// is also its default value.
        /// </summary>
        int typePodborAB = 0;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCountErrPhone;

        /// <summary>
        /// Both strings start null, not empty, so reading Length or calling a method on either of
        /// them before assignment throws NullReferenceException.
        /// </summary>
        string textSMS, nameAdresssSMS;
        int countSMS;
        /// <summary>
        /// All three flags start false; the explicit initializers only restate the bool default.
        /// </summary>
        bool isFlash = false, isDate = false, translit = false;
        private UserControl.ButtonForm butEditTranslit;
        
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.ComboBox cbTimeZone;
        /// <summary>
        /// It has no initializer, so it holds 0 until assigned, and any arithmetic with it before
        /// then works with zero.
        /// </summary>
        int CountSMSInPacket;

        /// <summary>
        /// A ThreadStart names a parameterless void method, and a Thread built from it runs that
        /// method once Start is called. A Thread can be started only once, so calling Start twice
        /// on the same object throws ThreadStateException. Windows Forms controls may be changed
        /// only on the thread that created them, so a second thread must go through Invoke or
        /// BeginInvoke to update them.
        /// </summary>
        private System.Threading.ThreadStart threadDelegate;
        private System.Threading.Thread newThread;

        /// <summary>
        /// Four counters, each starting at 0. Single reads and writes of an int are atomic in .NET,
        /// but an increment is a read followed by a write and is not.
        /// </summary>
        private int ProcessPercent;
        private int ProcessError;
        private int ProcessCount;
        private int ProcessProc;
        /// <summary>
        /// Both strings start null and keep whatever is assigned to them for the life of the form.
        /// </summary>
        private string LoginUserNow, PasswordUserNow;

        private System.Windows.Forms.ToolStripStatusLabel lblEnterToSite;
        private System.Data.DataTable dtQueryStatusSMS;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// It is a plain System.Windows.Forms.Button, unlike the UserControl.ButtonForm buttons
        /// elsewhere in this class.
        /// </summary>
        private System.Windows.Forms.Button butUpdateBalance;
        private System.Windows.Forms.Panel panel5;
	/// <summary>
	/// Three grids in this class share the USDataGrid.USDataGrid type: this one, dgOtprSMS and
	/// dgCustomers.
	/// </summary>
	private USDataGrid.USDataGrid dgSMSToSend;
        
        private USDataGrid.USDataGrid dgOtprSMS;
        private System.Windows.Forms.CheckBox chkUsePacket;
        private System.Windows.Forms.Label lblCountPacket;
        private UserControl.ButtonForm butGroupOpen;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton rbUniqInGroup;
        private System.Windows.Forms.RadioButton rbUniqAll;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Despite the txt prefix, this is a ComboBox, so its value comes from Text or
        /// SelectedItem.
        /// </summary>
        private System.Windows.Forms.ComboBox txtCountPacket;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lInfoHeader;
        /// <summary>
        /// WebBrowser wraps an ActiveX control and must be created and used on a single-threaded
        /// apartment thread, which the Windows Forms UI thread normally is.
        /// </summary>
        private System.Windows.Forms.WebBrowser webHelp;
        private System.Windows.Forms.Label label25;
        private UserControl.ButtonForm butCheckBD;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label label26;
        private UserControl.ButtonForm ButUnloadDB;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tLicence;
        private System.Windows.Forms.PictureBox pbAboutBaner;
        private System.Windows.Forms.ComboBox cbCountPacketQuery;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// A TextBox value is always a string, so numeric use needs parsing; int.Parse throws on
        /// empty or non-numeric input, while int.TryParse returns false instead.
        /// </summary>
        private System.Windows.Forms.TextBox txtTimeLife;
        private System.Windows.Forms.CheckBox chkSetTimeLife;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkQueue;
        private System.Windows.Forms.CheckBox chkError;
        private System.Windows.Forms.CheckBox chkSended;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox cbPrintFormat;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox cbAAFFile;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ToolStripMenuItem подстановкаЗначенияДругоеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmCopyText;
        private System.Windows.Forms.ToolStripMenuItem tsmPasteText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// This is the third DataTable; like the others, it is a separate instance per form and
        /// starts with no columns or rows.
        /// </summary>
        private System.Data.DataTable dtLocalTime;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning Dispose was
            // called from code rather than from a finalizer; the null check avoids a
            // NullReferenceException when no container exists.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component it holds, in a single call.
                components.Dispose();
            }
            // The base call runs whether disposing is true or false, so Form can release its
            // window handle and child controls; without it the native window would stay alive.
            base.Dispose(disposing);
        }
    }
}
