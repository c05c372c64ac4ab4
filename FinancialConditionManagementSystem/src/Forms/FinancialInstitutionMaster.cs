/*
 * Routes every user action on the screen to its own business object from the
 * FinancialInstitutionMaster_Bz namespace. Each handler creates a fresh object, hands it this form
 * through parentForm and calls ControlProsess, so all search, grid and edit logic lives in those
 * objects and works directly on the form's public controls. No state is kept on the form between
 * events beyond what those controls hold. Every handler shares one failure path: show the
 * exception message with its stack trace, then close the screen.
 */
using FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz;
using Milestone.Business;
using Milestone.Dialog;
using System;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Forms
{
    public partial class FinancialInstitutionMaster : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
	{
		//*****************************************************************************************
		//*　機能　　　：金融機関一覧画面のイベント
		//*　引数　　　：
		//*　戻り値　　：
		//****************************************************************************************
		public FinancialInstitutionMaster()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs once when the form loads; if the setup logic throws, the screen closes before the
		/// user sees it.
		/// </summary>
		private void FinancialInstitutionMaster_Load(object sender, EventArgs e)
		{
			try
			{
				FinancialInstitutionMaster_Load_Bz bz = new FinancialInstitutionMaster_Load_Bz();
				// The business object needs the form itself to reach its controls, so parentForm
				// must be set before ControlProsess runs.
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				// The message and stack trace are joined with a CRLF so they show on separate
				// lines, and the form title is used as the dialog caption.
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				// Any failure closes the whole screen rather than leaving it in a partly updated
				// state.
				this.Close();
			}
		}
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				btnSearch_Click_Bz bz = new btnSearch_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			try
			{
				btnClear_Click_Bz bz = new btnClear_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}
		private void spdFinancialInstitutionList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			try
			{
				spdFinancialInstitutionList_CellClick_Bz bz = new spdFinancialInstitutionList_CellClick_Bz();
				bz.parentForm = this;
				// Passes the clicked grid row index, zero-based in Spread, so the business object
				// knows which listed entry was chosen.
				bz.clickRow = e.Row;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}
		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				btnDelete_Click_Bz bz = new btnDelete_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}
		private void btnNew_Click(object sender, EventArgs e)
		{
			try
			{
				btnNew_Click_Bz bz = new btnNew_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			try
			{
				btnUpdate_Click_Bz bz = new btnUpdate_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				btnCancel_Click_Bz bz = new btnCancel_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			try
			{
				btnConfirm_Click_Bz bz = new btnConfirm_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				btnClose_Click_Bz bz = new btnClose_Click_Bz();
				bz.parentForm = this;
				bz.ControlProsess();
				// The form closes only when the business object sets controlFlg, which lets the
				// close logic keep the screen open; an exception still closes it through the
				// catch.
				if (bz.controlFlg)
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
				this.Close();
			}
		}
		//*****************************************************************************************
		//*　機能　　　：TextChanged(背景色を白にする)
		//*　引数　　　：
		//*　戻り値　　：
		//****************************************************************************************
		private void txtFinancialInstitutionName_TextChanged(object sender, System.EventArgs e)
		{
			// Any change to the text resets the box to white, so a different background colour set
			// on it lasts only until the user edits the box again.
			this.txtFinancialInstitutionName.BackColor = System.Drawing.Color.White;
		}

		private void txtBranchName_TextChanged(object sender, System.EventArgs e)
		{
			this.txtBranchName.BackColor = System.Drawing.Color.White;
		}

		private void txtFinancialInstitutionName_Enter(object sender, EventArgs e)
		{
			// Selecting the whole text on entry means typing replaces the existing value instead
			// of adding to it.
			this.txtFinancialInstitutionName.SelectAll();
		}

		private void txtBranchName_Enter(object sender, EventArgs e)
		{
			this.txtBranchName.SelectAll();
		}
		/// <summary>
		/// The two search boxes select all of their text on entry in the same way, but they have no
		/// TextChanged handlers, so their colour is never reset here.
		/// </summary>
		private void txtFinancialInstitutionNameSearch_Enter(object sender, EventArgs e)
		{
			this.txtFinancialInstitutionNameSearch.SelectAll();
		}

		private void txtBranchNameSearch_Enter(object sender, EventArgs e)
		{
			this.txtBranchNameSearch.SelectAll();
		}

	}
}
