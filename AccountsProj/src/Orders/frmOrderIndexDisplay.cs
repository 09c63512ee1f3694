/*
 * Shows current orders as HTML-templated tiles. On load, beginEdit copies the first designer
 * template into the tile view's active template and sets the search currency. dgSearch then
 * fetches orders for a two-day window and four statuses, and binds them to the grid. btnHTMLClik
 * moves the focused order to a later status.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Orders
{
    public partial class frmOrderIndexDisplay : AppFormBase
    {
        IList<OrderVO> _orders = new List<OrderVO>();
        OrderFDM _fdm = new OrderFDM(); 
        OrderFDM.Search _search = new OrderFDM.Search();
        public frmOrderIndexDisplay()
        {
            InitializeComponent();
        }

        async private void frmOrderIndexDisplay_Load(object sender, EventArgs e)
        {

            try
            {
                // beginEdit is awaited first so that _search.Currency is set before dgSearch
                // builds and runs the search.
                await beginEdit();
                dgSearch();
            }
            catch (Exception exc)
            { AppHelper.ShowException(this, exc); }
        }
        async private void dgSearch()
        {
            try
            {
                // The window runs from 24 hours before now to 24 hours after it; at 12:00 that is
                // yesterday 12:00 to tomorrow 12:00.
                _search.From = DateTime.Now.AddDays(-1);
                _search.To = DateTime.Now.AddDays(1);
                _search.StatusList.Add(OrderVO.Statuses.pending);
                _search.StatusList.Add(OrderVO.Statuses.processing);
                _search.StatusList.Add(OrderVO.Statuses.served);
                _search.StatusList.Add(OrderVO.Statuses.ready);
                // The grid is bound to the same _orders list that was passed to the fetch.
                await _fdm.GetOrderListDisplay(_orders, _search);
                gcOrderIndex.DataSource = _orders;

            }
            catch (Exception ex)
            { AppHelper.ShowException(this, ex); }
        }
        async private Task beginEdit()
        {
            Int32 indexx = 0;

            // Index 0 is htmlTemplate1, the only template the designer adds to TileHtmlTemplates.
            tileOrderIndex.TileHtmlTemplate.Styles = tileOrderIndex.TileHtmlTemplates[indexx].Styles;
            tileOrderIndex.TileHtmlTemplate.Template = tileOrderIndex.TileHtmlTemplates[indexx].Template;
            tileOrderIndex.OptionsHtmlTemplate.ItemAutoHeight = true;
            var currencies = await _fdm.GetCurrencies(true);
            // With no currencies returned, _search.Currency keeps its default value.
            if (currencies.Count > 0)
            {
                _search.Currency = currencies[0].Id;
            }
        }
        public void Show()
        {
            this.OpenForm(this, false, true, true, false);
        }

      
        void btnHTMLClik()
        {
            try
            {
                var args = tileOrderIndex.GetRow(tileOrderIndex.FocusedRowHandle) as OrderVO;
                switch (args.Status)
                {
                    // A pending order moves straight to processing and returns, so it skips the
                    // generic increment below.
                    case OrderVO.Statuses.pending:
                        args.Status = OrderVO.Statuses.processing;
                        tileOrderIndex.RefreshData();
                        return;
                    case OrderVO.Statuses.processing:
                        break;
                    case OrderVO.Statuses.ready:
                        break;
                    case OrderVO.Statuses.served:
                        break;
                    case OrderVO.Statuses.paid:
                        break;
                    case OrderVO.Statuses.canceled:
                        break;
                    default:
                        break;
                }
                if (args.Status != OrderVO.Statuses.canceled)
                {
                    // Every status except canceled, including paid, moves to the next value of the
                    // Statuses enum.
                    args.Status+=1;
                    tileOrderIndex.RefreshData();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

    }
}
