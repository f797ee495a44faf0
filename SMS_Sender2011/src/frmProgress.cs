/*
 * Shows a fixed dialog with a progress label and bar, and hands its Pause and Stop clicks and its
 * closing to delegates the caller assigns; each call is skipped when that delegate is null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SMS_Sender2011
{
    public partial class frmProgress : Form
    {
		public frmProgress()
		{
			InitializeComponent();
			this.Icon = resource.clResources.iconMain;
			this.pause = false;
		}

		public delegate void frmClose();
		public delegate void clickPause();
		public delegate void clickStop();
		public delegate void frmAfterClose();

		public clickPause pausePr;
		public clickStop stopPr;
		public frmClose closePr;
		public frmAfterClose AftClosePr;

		/// <summary>
		/// Set to false by the constructor; no code in this class reads or changes it afterwards.
		/// </summary>
		public bool pause;

		private void ButPP_Click(object sender, EventArgs e)
		{
			if (pausePr != null)
			{
				pausePr.Invoke();
			}

		}
		//Остановить расселку
		private void butStop_Click(object sender, EventArgs e)
		{
			if (stopPr != null)
			{
				stopPr.Invoke();
			}

		}

		private void frmProgress_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (AftClosePr != null)
			{
				AftClosePr.Invoke();
			}
		}
    }
}
