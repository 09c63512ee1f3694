/*
 * Routes each click on the invoice form's toolstrip, by item name, to one action: new, save,
 * delete, record navigation, posting, printing, payments, auditing, Excel import and export,
 * returns, JSON templates, locking, repetition or trace. Navigation cases replace _invoice with a
 * record fetched through _fdm, copy its InvoiceProperty, clear _isNew and call BeginEdit to rebind
 * the form. Saving is guarded by _requestIsSent, merges pending voucher followups, then persists
 * and runs the post-save step. Any exception not handled inside a case reaches the outer catch and
 * is shown to the user.
 */
using CommonMethods = Data.CommonMethods;
namespace AccountsProj.Store;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Data.VO.Accounts;
using Data.VO.Store;
using Data;
using Data.VO.RealEstate;
using Data.VO.Maintenance;

using AccountsProj.Common;

using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Diagram;
using AppServer.Revision;

using FDM;

public partial class frmInvoice : AppFormBase
{	
	#region Navigation
	/// <summary>
	/// Because this is async void, the caller cannot observe failures, so every exception has to be
	/// caught and shown inside this method.
	/// </summary>
	public async void _Navigation_Click(Object sender, ToolStripItemClickedEventArgs e)
	{
		cbTypeSkip = true;

		try
		{
			switch (e.ClickedItem.Name)
			{
				case "btnNew":
					await newInvoice();
					break;

				case "btnSave":
					// While a save is in flight, a second click only shows a wait message and
					// sends nothing.
					if (!_requestIsSent)
					{
						// If endEdit reports false, the save is abandoned before any state is
						// changed.
						if (!await endEdit().TaskMonitor<bool>(this))
							return;

						try
						{
							// An empty Id means the invoice has never been stored, so it is marked
							// new; an existing true _isNew is left as it is.
							if (_invoice.Id == Guid.Empty)
								_isNew = true;

							if (_invoice.Followups == null)
								_invoice.Followups = new List<FollowupVO>();

							// Only followups that are tied to an invoice and not already in the
							// list are added, so repeated saves do not duplicate them.
							foreach (FollowupVO followup in AppHelper.VoucherFollowupList)
							{
								if (followup.Invoice != null && !_invoice.Followups.Contains(followup))
									_invoice.Followups.Add(followup);
							}

							// The toolstrip is disabled and the flag raised before the awaits, so
							// no other button can run during persistence.
							tsInvoice.Enabled = false;
							_requestIsSent = true;
							_invoice.Files = _links._fileList;

							// afterPersistInvoice runs only if PersistInvoice finishes without
							// throwing; a failure goes to InvoiceFractionSettlementSave.
							await PersistInvoice().TaskMonitor(this);
							await afterPersistInvoice().TaskMonitor(this);
						}
						catch (Exception ex)
						{
							InvoiceFractionSettlementSave(ex);
						}
					}
					else
						this.ShowException(new Exception("Please be Patient, the invoice is still saving ..."));
					break;

				case "btnDelete":
					if (_invoice == null)
						return;

					try
					{
						// The invoice is reloaded from the server so the voucher confirmation
						// works on current data; answering anything but Yes leaves it untouched.
						_invoice = await _fdm.GetInvoiceById(_invoice.Id, null, null);

						if (AppHelper.ConfirmBeforeDeleted_InvoiceVouchers(_invoice) == DialogResult.Yes)
						{
							await _invoice.ShowDeleteConfirm();
							msg = await _fdm.RemoveToRecycle(_invoice);
							this.ShowMessage(msg);
							Close();
						}
					}
					catch (Exception ex)
					{
						this.ShowException(ex);
					}
					break;

				case "btnExit":
					Close();
					break;

				case "btnFirst":
					if (_invoice == null)
						return;

					_invoice = await _fdm.GetFirstInvoice(_invoice).TaskMonitor(this);
					_invoiceProperty = _invoice.InvoiceProperty;
					_isNew = false;
					await BeginEdit();
					break;

				case "btnPrevious":

					// Unlike btnFirst, this case also requires InvoiceProperty, and a null fetch
					// result stops before rebinding.
					if (_invoice == null || _invoice.InvoiceProperty == null)
						return;

					_invoice = await _fdm.GetPreviousInvoice(_invoice).TaskMonitor(this);

					if (_invoice == null)
						return;

					_invoiceProperty = _invoice.InvoiceProperty;
					_isNew = false;
					await BeginEdit();
					break;

				case "btnNext":
					if (_invoice == null || _invoice.InvoiceProperty == null)
						return;

					_invoice = await _fdm.GetNextInvoice(_invoice).TaskMonitor(this);

					if (_invoice == null)
						return;
					
					_invoiceProperty = _invoice.InvoiceProperty;

					_isNew = false;
					await BeginEdit();
					break;

				case "btnLast":
					_invoice = await _fdm.GetLastInvoice(_invoice).TaskMonitor(this);

					if (_invoice == null)
						return;
					
					_invoiceProperty = _invoice.InvoiceProperty;

					_isNew = false;
					await BeginEdit();
					break;

				case "btnSearch":
					// Loads the same record as btnLast, then rebinds the form.
					_invoice = await _fdm.GetLastInvoice(_invoice).TaskMonitor(this);
					_invoiceProperty = _invoice.InvoiceProperty;
					_isNew = false;
					await BeginEdit();
					break;

				case "btnPost":
					try
					{
						// The post-anyway request is set on both the form and the invoice; on
						// failure only the invoice's flag is reset.
						_isInvoicePostAnyway = _invoice.PostAnyway = true;
						msg = await _fdm.InvoicePost(_invoice);
						// The id is kept and _invoice cleared before BeginEdit, so the form
						// rebinds from _invoiceId instead of the stale object.
						_invoiceId = _invoice.Id;
						_invoice = null;
						await BeginEdit();
						await setStatusBar();
						postButtonName();
						this.ShowMessage(msg);
					}
					catch (Exception ex)
					{
						_invoice.PostAnyway = false;
						InvoiceFractionSettlementSave(ex);
					}
					break;

				case "btnPrint":
					// This only assigns the print delegate; nothing is printed here.
					PrintAction = invoicePrint;
					break;

				case "btnPrintDefault":
					// Rows with no Item are dropped from the printed grid, and each header tuple
					// pairs a label in the current text direction with its value.
					dgInvoice.DataSource = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o=>o.Item!=null).ToList();
				
					PrintDefaultHelper.tupleList = new List<Tuple<String, String>>(){	 new Tuple<string, string>(Text,Text),
																						 new Tuple<string, string>(AppHelper.RightToLeft ?tbInvoiceCode.LabelArabic: tbInvoiceCode.Label, _invoice.Code.ToString()),
																						 new Tuple<string, string>(AppHelper.RightToLeft ?tbSpecialNumber.LabelArabic : tbSpecialNumber.Label, _invoice.SpecialNumber),
																						 new Tuple<string, string>(AppHelper.RightToLeft ?dtInvoiceDate.LabelArabic : dtInvoiceDate.Label, _invoice.InvoiceDate.ToShortDateString()),
																						 new Tuple<string, string>(AppHelper.RightToLeft ?cbCurrency.LabelArabic : cbCurrency.Label, _invoice.Currency.Name),
																						 new Tuple<string, string>(AppHelper.RightToLeft ?tbNote.LabelArabic : tbNote.Label, _invoice.Note)
		                                                                                                                          };
					AppHelper.ShowPrintDefault(dgInvoice);
					
					// The empty entry row is added back to the editing grid after printing.
					AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gridViewInvoice);

					break;
					
				case "btnPayments":
					try
					{
						// The handler is called with null sender and args, and msg is shown
						// whatever value it holds afterwards.
						btnPaymentAdd_Click(null, null);
						this.ShowMessage(msg);
					}
					catch (Exception ex)
					{
						this.ShowException(ex);
					}
					break;
				
				case "btnAuditing":
					ShowFormDialog<frmRevision>(_invoice,false);
					break;
				
				case "btnImport":
				{
					try
					{
						await ExcelImport();
					}
					catch (Exception ex)
					{
						this.ShowException(ex);
					}
				}
				break;
				
				case "btnReturnInvoice":
				{
					try
					{
						await InvoiceHelper.InvoiceReturn(_invoice, gridViewInvoice, _fdm, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, false);
						
						// An invoice left with no items after the return ends the case without
						// refreshing.
						if (_invoice.InvoiceItems == null || _invoice.InvoiceItems.Count == 0)
							return;
						
						// Direct and Base invoices are rebound locally with return-only column
						// locks, while other kinds reload their data.
						if (_invoice.Kind == InvoiceVO.Kinds.Direct || _invoice.Kind == InvoiceVO.Kinds.Base)
						{
							await beginEdit_BindInvoiceGridDataSource();
							FooterCalculation();
							showTabPageSerialNumber();
							AppInvoiceHelper.SetReadOnlyColumnsForReturnInvoice(ref gridViewInvoice);
						}
						else
						{
							await returnInvoiceRefreshData();
						}
						
						await gvPaymentsRefresh();
					}
					catch (Exception ex)
					{
						this.ShowException(ex);
					}
				}
					break;
				
				case "btnSaveTemplate":
				{
					try
					{
						this.msg = await ConvertToJason(_invoice);
						AppHelper.ShowMessage(this, msg);

						// The form is reset to a new invoice only when the message reports that
						// the file was saved.
						if (msg.StartsWith(CommonMethods.HelperName.FileHasBeenSaved))
						{
							_isNew = true;
							await BeginEdit();
						}
					}
					catch (Exception ex)
					{
						this.ShowException(ex);
					}
				}
					break;
				
				case "btnOpenTemplate":
				{
					try
					{
						_invoice = await AppInvoiceHelper.OpenTemplate(_invoice, _fdm);
						
						// The imported flag is true only while BeginEdit binds the template.
						_isImportedFromJson = true;
						_isNew = false;
						await BeginEdit();
						_isImportedFromJson = false;
					}
					catch (Exception ex)
					{
						this.ShowException(ex);
					}
				}
					break;
				
				case "btnTransactionsLock":
				{
					Boolean isLocked = await _fdm.Lock(_invoice);
					// Editing is enabled only when Lock returns false, and the button text follows
					// the invoice's IsLocked state.
					setReadOnlyInvoice(!isLocked);
					
					if(_invoice.IsLocked)
						tsInvoice.Items["btnTransactionsLock"].Text = CommonMethods.HelperName.UnLock;
					else
						tsInvoice.Items["btnTransactionsLock"].Text = CommonMethods.HelperName.Lock;
					
				}break;

				case "btnRepetition":
				{
					await InvoiceHelper.Repetition(gridViewInvoice, _fdm);
				}
				break;

				case "btnExport":
				{
					await ExportItemsToExcel();
				}
					break;

				case "btnTrace":
					new frmDiagram().ShowDiagram<InvoiceVO>(_invoice);
					break;
			}
		}
		catch (Exception ex)
		{
			this.ShowException(ex);
		}
	}

	
	#endregion Navigation
	
}
