/*
 * Dispatches the voucher form's toolbar clicks by item name to save, delete, navigate, print,
 * post, import, audit or lock. Each branch works on the shared _voucher field and calls into _fdm,
 * and most then reload the form through BeginEdit. Save gathers attached files and follow-ups,
 * persists, prints, and then either closes the form or resets it for a fresh voucher. Most
 * branches catch errors and show them through AppHelper.ShowException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data;
using AppServer.Commons;
using Data.VO.Accounts;
using AppServer.BaseForm;
using AppServer.AppCode;
using FDM;
using DevExpress.XtraCharts;
using Data.VO.Store;
using Data.VO.FixedAsset;
using Data.VO.HR.HRCommon;

namespace AccountsProj.Accounts
{
	public partial class frmVoucher : AppServer.BaseForm.AppFormBase
	{
		private async void tsVoucher_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
				case "btnExit":
					this.Close();
					break;

				case "btnSave":
					try
					{
						// An empty Id sets isNew, which picks the branch taken after saving, and
						// only then is the attached file list copied onto the voucher.
						if (_voucher.Id == Guid.Empty)
						{
							isNew = true;
							_voucher.Files = _links._fileList;
						}

						// When endEdit returns false nothing is persisted, and the finally block
						// still re-enables the toolbar.
						if (endEdit())
						{
							SetDelegateSave?.Invoke(0, 0);

							// Add VoucherFollowupList Before Saving
							_voucher.VoucherFollowups = AppHelper.VoucherFollowupList;

							// The toolbar stays disabled while persisting so a second click cannot
							// start another save, and the finally block re-enables it on success
							// or failure.
							tsVoucher.Enabled = false;
							msg = "";

							// Persist's returned text becomes the message shown after the save
							// handler runs.
							msg = await _fdm.Persist(_voucher).TaskMonitor(this);

							if (SaveEventHandler != null) // Calling Method handler method 
								SaveEventHandler(this, new System.EventArgs());

							setStatusBar();
							AppHelper.ShowMessage(this, msg);

							await voucherPrint().TaskOverlay(this, null, DevExpress.XtraSplashScreen.WaitAnimationType.Default, 150);

							PrintAfterSave(_voucher.VoucherProperty.PrintAfterSave);


							if ((_voucher.VoucherCheques != null) && (_voucher.VoucherCheques.Count > 0))
							{
								// The voucher is passed by ref, so the cheque form may replace the
								// field.
								formVoucherCheque.RefreshData(ref _voucher);
							}

							AppHelper.Obj = null;
							_voucherId = Guid.Empty;
							Voucher = _voucher;

							// A new voucher tied to a lease, or any voucher tied to an invoice, is
							// re-read by code and property id. It is exposed through Voucher, and
							// then the form closes.
							if ((isNew && _lease != null) || _invoice != null)
							{
								_voucher = await _fdm.GetVoucherBy(_voucher.Code, _voucher.VoucherProperty.Id, true).TaskMonitor(this);

								if (_voucher != null)
									Voucher = _voucher;

								this.Close();
							}
							else
							{

								if (isNew)
								{
									CloseVoucherChequeDialog();
								}
								// A new voucher with no lease resets the form to an empty
								// VoucherVO for the next entry. _closeAfterSaving can still close
								// the form afterwards.
								if (isNew && _lease == null)
								{
									AppHelper.Obj = null;
									_voucherId = Guid.Empty;
									_voucher = new VoucherVO();
									await BeginEdit().TaskMonitor(this);
								}
								if (_closeAfterSaving) this.Close();
							}
						}
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}
					finally
					{
						tsVoucher.Enabled = true;
					}

					break;

				case "btnNew":
					await voucherNew();

					break;

				case "btnDelete":
					try
					{
					     if (_voucher != null)
						{
							await _voucher.ShowDeleteConfirm();

							await _fdm.RemoveToRecycle(_voucher);

							this.Close();
						}
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnPrint":

					await voucherPrint();

					break;

				case "btnPrintDefault":
					try
					{
						endEdit();

						await _fdm.voucherValidation(_voucher);

						// Only rows with a positive debit plus credit, or with an account, are
						// kept. For example, a row with 0 debit, 0 credit and no account is
						// dropped from the printed grid.
						gcVoucher.DataSource = ((IList<VoucherItemVO>)gvVoucher.DataSource).Where(o => o.InputCredit + o.InputDebit > 0 || o.Account != null).ToList();

						// Each pair joins a header label, Arabic when RightToLeft is set, with its
						// value. The first pair uses the form caption for both.
						List<Tuple<string, string>> tupleList = new List<Tuple<string, string>> {
						new Tuple<string, string>(this.Text,this.Text),
						new Tuple<string, string>( (AppHelper.RightToLeft ? tbCode.LabelArabic : tbCode.Label),_voucher.Code.ToString()),
						new Tuple<string, string>( (AppHelper.RightToLeft ? tbSpecialNumber.LabelArabic : tbSpecialNumber.Label), _voucher.SpecialNumber),
						new Tuple<string, string>( (AppHelper.RightToLeft ? dtVoucherDate.LabelArabic : dtVoucherDate.Label),_voucher.VoucherDate.ToShortDateString()),
						new Tuple<string, string>( (AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label),_voucher.Currency.Name),
						new Tuple<string, string>( (AppHelper.RightToLeft ? tbNote.LabelArabic : tbNote.Label),_voucher.Note)
						};
						PrintDefaultHelper.tupleList = tupleList;

						AppHelper.ShowPrintDefault(gcVoucher);

						// Twenty calls to gridViewAddNewRow follow the print, after the filter
						// above replaced the grid's data source.
						for (int i = 0; i < 20; i++)
						{
							gridViewAddNewRow();
						}
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}
					break;

				case "btnNext":

					try
					{
						if (_voucher != null)
						{
							// The next voucher is looked up from the current Number within the
							// same voucher property.
							_voucher = await _fdm.GetNextVoucher(_voucher.Number, _voucherProperty.Id).TaskMonitor(this);

							await BeginEdit();
						}

					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnFirst":

					try
					{
						_voucher = await _fdm.GetFirstVoucher(_voucherProperty.Id).TaskMonitor(this);

						await BeginEdit();
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnPrevious":

					try
					{
						if (_voucher != null)
						{
							int mNumber = _voucher.Number;
							// When Number is 0, the code box text is parsed instead. Non-numeric
							// text makes Convert.ToInt32 throw into the catch.
							if (mNumber == 0)
								mNumber = Convert.ToInt32(tbCode.Text);

							_voucher = await _fdm.GetPreviousVoucher(mNumber, _voucherProperty.Id).TaskMonitor(this);

							await BeginEdit();
						}
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnLast":

					try
					{
						_voucher = await _fdm.GetLastVoucher(_voucherProperty.Id).TaskMonitor(this);

						await BeginEdit();
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnSearch":

					// Search loads the last voucher with an extra true argument to TaskMonitor,
					// outside any try block.
					_voucher = await _fdm.GetLastVoucher(_voucherProperty.Id).TaskMonitor(this, true);

					await BeginEdit();

					break;

				case "btnPost":

					try
					{
						msg = await _fdm.VoucherPost(_voucher).TaskOverlay(this);

						AppHelper.ShowMessage(this, msg);

						// After posting, the button name and status bar are refreshed from the
						// voucher's new state.
						postButtonName();

						setStatusBar();
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnPayments":
					try
					{
						await addInvoiceVoucher().TaskMonitor(this);

						// msg is not assigned in this branch, so the message shown is whatever the
						// field holds after addInvoiceVoucher.
						AppHelper.ShowMessage(this, msg);

						tabInvoices.Show();
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnImport":
					try
					{
						new AppServer.Commons.frmImportFromExcel()
							.ShowImportForm(AppServer.Commons.frmImportFromExcel.ImportKinds.Voucher, invoice: null, order: null, fixedAsset: null, voucher: _voucher, document: null);
						// After the import dialog, voucherNew resets the form.
						await voucherNew();

					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}

					break;

				case "btnAuditing":
					ShowFormDialog<AppServer.Revision.frmRevision>(_voucher, false);
					break;

				case "btnTransactionsLock":
					var vLock = await _fdm.Lock(_voucher);

					// The read-only flag is the inverse of Lock's result: a true result leaves the
					// voucher editable, and a false result makes it read-only.
					setReadOnlyVoucher(!vLock);
					break;
				default:
					break;
			}
		}
	}
}
