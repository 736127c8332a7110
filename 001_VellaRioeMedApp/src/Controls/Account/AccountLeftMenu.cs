/*
 * Switches the main window's right panel between the invoice screen and the receipt register. Each
 * link handler creates its screen on first use, or again after it was disposed, records it for
 * DisposeAll, shows it through MainForm.ChangeRightPanel and then calls its Init. _currLink stops
 * a second click on the link already shown from reloading it; Init resets it so the next click
 * always runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedApp.Controls.Report;

namespace VellaRio.eMedApp.Controls.Account
{
    /// <summary>
    /// Left menu of the Account section: patient invoices (charges and payments) and the receipt
    /// register. Each screen is created once and kept until the menu is disposed.
    /// </summary>
    public partial class AccountLeftMenu : UserControl, IeMedControl, IEmedMainMenu
    {
        /// <summary>
        /// NONE means no screen has been shown since Init.
        /// </summary>
        enum LINKS { NONE = 0, INVOICE, RECEIPT }
        LINKS _currLink;

        AccountInvoiceCnt _invoices;
        EditReceitCntr _receipts;

        /// <summary>
        /// Every screen created here, released by DisposeAll when the menu is disposed.
        /// </summary>
        List<IDisposable> _cleanControls = new List<IDisposable>();

        public AccountLeftMenu()
        {
            InitializeComponent();
        }

        public void Init()
        {
            _currLink = LINKS.NONE;
        }

        /// <summary>
        /// Invoices is the screen shown first.
        /// </summary>
        public void HandleDefaultMenu()
        {
            // The handlers do not read sender or e, so nulls are passed.
            HandleInvoiceClick(null, null);
        }

        void HandleInvoiceClick(object sender, EventArgs e)
        {
            if (_currLink == LINKS.INVOICE) return;
            try
            {
                if (_invoices == null || _invoices.IsDisposed)
                {
                    _invoices = new AccountInvoiceCnt();
                    _cleanControls.Add(_invoices);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_invoices);
                _invoices.Init();
                // Set only after the screen is shown and initialised, so a failure leaves the same
                // link clickable again.
                _currLink = LINKS.INVOICE;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void HandleReceiptClick(object sender, EventArgs e)
        {
            if (_currLink == LINKS.RECEIPT) return;
            try
            {
                if (_receipts == null || _receipts.IsDisposed)
                {
                    _receipts = new EditReceitCntr();
                    _cleanControls.Add(_receipts);
                }
                eMedContext.GetContext().MainForm.ChangeRightPanel(_receipts);
                _receipts.Init();
                _currLink = LINKS.RECEIPT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void DisposeAll()
        {
            foreach (IDisposable cnt in _cleanControls)
            {
                try
                {
                    // Each control is cleared before it is disposed, one at a time.
                    WindowHandleHelper.ClearControl(cnt, false);
                    cnt.Dispose();
                }
                catch
                {
                    // ignored, so the remaining screens are still released
                }
            }
        }
    }
}
