/*
 * Loads a saved voucher template into the voucher entry grid, checks the check-number box and
 * releases the form's components. The template button opens a picker dialog, and the dialog's
 * static VID carries the chosen id back. The header comes from GetVoucherByID and the lines from
 * GetVoucherListByID. The grid is reset to five blank rows and grown when the template has more
 * lines. Quantity and price columns are shown only for lines with a positive quantity.
 */
using System.Windows.Forms;
using System.Site;
using Bean.Windows.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors;
using Bean.Windows.Forms.Common;
using Bean.Class.Model;
using NPOI.SS.Converter;
using DevExpress.XtraReports.UI;
using Bean.Class.BLL;
using System.Site.Reports;
using DevExpress.XtraSplashScreen;
using Bean.Windows.CommonReports.Voucher;
using Bean.Class.Comm;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateVoucher : XtraForm
    {

        #region "模板生成凭证"

        private void btnCallTemplate_Click(object sender, EventArgs e)
        {
            // VID is static, so it is cleared first; otherwise an id left from an earlier pick
            // would pass the check below when nothing new was chosen.
            frmVoucher.xfrmCheckVoucherTemplate.VID = "";
            frmVoucher.xfrmCheckVoucherTemplate FormToCheck =
                new frmVoucher.xfrmCheckVoucherTemplate();
            FormToCheck.ShowDialog(this);
            if (FormToCheck.DialogResult == System.Windows.Forms.DialogResult.OK &&
                frmVoucher.xfrmCheckVoucherTemplate.VID != "")
            {
                // Only the first voucher returned for the id is used, and its cWord sets the
                // voucher type.
                muVoucher =
                  bvVoucher.GetVoucherByID(long.Parse(frmVoucher.xfrmCheckVoucherTemplate.VID))[0];
                cbbType.Text = muVoucher.cWord.ToString();
                dgvAssAmount.Rows.Clear();
                grvSummary.Rows.Clear();
                // The five blank rows are the baseline that the row-count step below builds on.
                grvSummary.Rows.Add(5);
                lblMessage_EditMode.Visible = false;
                edtDate.Enabled
                        = cbbType.Enabled = edtNo.Enabled
                        = edtCheckNum.Enabled = true;
                grvSummary.ReadOnly = false;
                lblAddLine.Enabled = btnTransit.Enabled = btnSaveNew.Enabled = true;

                DataTable dtVoucher =
               bvVoucher.GetVoucherListByID(long.Parse(frmVoucher.xfrmCheckVoucherTemplate.VID));
                int FillRows = dtVoucher.Rows.Count;
                // AddVLine gets only the lines beyond those five rows; for example, 8 template
                // lines pass 3, while 5 or fewer add nothing.
                if (FillRows > 5)
                {
                    FillRows = FillRows - 5;
                    AddVLine(FillRows);
                }
                for (int i = 0; i < dtVoucher.Rows.Count; i++)
                {
                    // Any failure in a row, such as a value that doesn't parse, is swallowed, so
                    // that row may stay partly filled and the loop goes on.
                    try
                    {
                        grvSummary.Rows[i].Cells[0].Value = dtVoucher.Rows[i]["cVSummary"].ToString();
                        // The cell shows number-name, and adds a backslash and ctsNo only when
                        // cidassnum is neither empty nor DoubleOriginalDesc; the Tag keeps
                        // number-cidassnum.
                        grvSummary.Rows[i].Cells[1].Value =
                             dtVoucher.Rows[i]["cFstNo"].ToString() + "-" + dtVoucher.Rows[i]["cFstName"].ToString()
                            + (dtVoucher.Rows[i]["cidassnum"].ToString() == PubConstant.DoubleOriginalDesc || dtVoucher.Rows[i]["cidassnum"].ToString() == "" ? ""
                            : "\\" + dtVoucher.Rows[i]["ctsNo"].ToString());
                        grvSummary.Rows[i].Cells[1].Tag =
                            dtVoucher.Rows[i]["cFstNo"].ToString() + "-" + dtVoucher.Rows[i]["cidassnum"].ToString();
                        // A blank quantity is read as ZeroDesc. A positive one shows and unlocks
                        // columns 2 and 3 and shows picIsJZ, and these stay visible for the later
                        // rows.
                        if (double.Parse(string.IsNullOrWhiteSpace(dtVoucher.Rows[i]["nsQuantity1"].ToString())
                            ? PubConstant.ZeroDesc
                            : dtVoucher.Rows[i]["nsQuantity1"].ToString())
                            > 0)
                        {
                            grvSummary.Columns[1].Width = 200;
                            grvSummary.Columns[2].Visible = true;
                            grvSummary.Columns[3].Visible = true;

                            grvSummary.Rows[i].Cells[2].ReadOnly = false;
                            grvSummary.Rows[i].Cells[3].ReadOnly = false;
                            grvSummary.Rows[i].Cells[2].Value =
                                double.Parse(dtVoucher.Rows[i]["nsQuantity1"].ToString());
                            grvSummary.Rows[i].Cells[3].Value = double.Parse(dtVoucher.Rows[i]["nuPrice"].ToString());
                            picIsJZ.Visible = true;
                        }
                        grvSummary.Rows[i].Cells[4].Style.Font
                            = new System.Drawing.Font(PubConstant.EnglishFontName, 12F, System.Drawing.FontStyle.Bold);
                        grvSummary.Rows[i].Cells[5].Style.Font
                            = new System.Drawing.Font(PubConstant.EnglishFontName, 12F, System.Drawing.FontStyle.Bold);

                        // Debit and credit are multiplied by 100 and stored as text, so 12.34
                        // becomes "1234"; a value equal to DoubleOriginalDesc leaves the cell
                        // null.
                        grvSummary.Rows[i].Cells[4].Value =
                          dtVoucher.Rows[i]["fJD"].ToString() == PubConstant.DoubleOriginalDesc
                          ? null : (double.Parse(dtVoucher.Rows[i]["fJD"].ToString()) * 100).ToString();
                        grvSummary.Rows[i].Cells[5].Value =
                           dtVoucher.Rows[i]["fDF"].ToString() == PubConstant.DoubleOriginalDesc
                           ? null : (double.Parse(dtVoucher.Rows[i]["fDF"].ToString()) * 100).ToString();

                    }
                    catch (Exception)
                    {
                    }

                }
            }

        }


        #endregion


        private void edtCheckNum_Validating(object sender, CancelEventArgs e)
        {
            // If NumOK rejects the text for the range 1 to 9999, the event is cancelled, so focus
            // stays on the box.
            if (!PubFuction.NumOK(edtCheckNum.Text, 4, false, 1L, 9999L, false))
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
