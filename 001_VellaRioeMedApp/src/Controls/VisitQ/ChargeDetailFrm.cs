using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.VisitQ
{
    /// <summary>
    /// An invoice's payments (tab 0) and charges (tab 1). Set InvoiceId and TabIndex, then Init.
    /// </summary>
    public partial class ChargeDetailFrm : KryptonForm
    {
        private int _tab;

        public ChargeDetailFrm()
        {
            InitializeComponent();
            // A charge changes the balance the payment tab shows, and a payment the other way.
            addChargeCnt1.OnInvoiceChanged += id => paymentReceiveCnt1.Init();
            paymentReceiveCnt1.OnInvoiceChanged += id => addChargeCnt1.Init();
        }

        public long InvoiceId { get; set; }

        /// <summary>
        /// The tab shown first: 0 payments, 1 charges.
        /// </summary>
        public new int TabIndex
        {
            get { return _tab; }
            set { _tab = value; }
        }

        public void Init()
        {
            paymentReceiveCnt1.InvoiceId = InvoiceId;
            addChargeCnt1.InvoiceId = InvoiceId;
            paymentReceiveCnt1.Init();
            addChargeCnt1.Init();
            m_tabs.SelectedIndex = _tab == 1 ? 1 : 0;
        }
    }
}
