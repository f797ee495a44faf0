using System.Data;

namespace SMS_Sender2011
{
    /// <summary>
    /// Выбор абонентов для рассылки
    /// </summary>
    public partial class frmSelectAbonent : System.Windows.Forms.Form
    {
        private DataTable dtCustomer;

        /// <summary>
        /// Every subscriber of the address book with a check box (column Sel); "Выбрать" puts the
        /// checked rows, with the columns CreateSMS_PoAB reads, into mdlConst.dtCustomerToSMS.
        /// </summary>
        public frmSelectAbonent()
        {
            InitializeComponent();
            Icon = resource.clResources.iconMain;
            dtCustomer = clAbonent.TableCustomer();
            DataColumn colSel = new DataColumn("Sel", typeof(bool));
            colSel.DefaultValue = false;
            dtCustomer.Columns.Add(colSel);
            colSel.SetOrdinal(0);
            // Mono's grid rebuilds its columns when its window is created; creating it first keeps the captions below.
            System.IntPtr created = dgvAbonent.Handle;
            dgvAbonent.DataSource = dtCustomer;
        }

        private void frmSelectAbonent_Load(object sender, System.EventArgs e)
        {
            // The columns are made anew when the form gets its binding context (Mono), so the
            // captions are set here rather than in the constructor.
            string[] captions = { "", "Телефон", "Фамилия", "Имя", "Отчество", "Пол", "Дата рождения", "E-mail", "Группа", "Поле 1", "Поле 2", "Поле 3", "Поле 4" };
            for (int i = 0; i < captions.Length; i++)
            {
                dgvAbonent.Columns[i].HeaderText = captions[i];
                dgvAbonent.Columns[i].ReadOnly = i > 0;
            }
            dgvAbonent.Columns["SexCust"].Visible = false;
        }

        private void chkSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            foreach (DataRow dr in dtCustomer.Rows)
            {
                dr["Sel"] = chkSelectAll.Checked;
            }
        }

        private void buttonForm1_Click(object sender, System.EventArgs e)
        {
            // A check box still being edited is committed first, to the grid and to its row.
            dgvAbonent.EndEdit();
            BindingContext[dtCustomer].EndCurrentEdit();
            mdlConst.dtCustomerToSMS = dtCustomer.Select("Sel = true");
        }
    }
}
