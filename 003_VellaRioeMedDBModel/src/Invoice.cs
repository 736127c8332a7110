/*
 * Invoice holds stored totals, status and audit fields, and links to its PatientMaster and to its
 * InvoiceItem lines. Each InvoiceItem refers back through InvoiceId and carries a unit price and a
 * quantity. Nothing here derives TotalAmount, Tax, Discount or NetAmount from the items.
 */
using System;
using System.Collections.Generic;

namespace VellaRio.eMedDB.Model
{
    public partial class Invoice
    {
        /// <summary>
        /// Starts InvoiceItems as an empty HashSet, so a new Invoice can take items without a null
        /// check.
        /// </summary>
        public Invoice()
        {
            this.InvoiceItems = new HashSet<InvoiceItem>();
        }

        public long Id { get; set; }
        public decimal AmountReceived { get; set; }
        public Nullable<long> AppointmentId { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal Tax { get; set; }
        public decimal TaxPerc { get; set; }
        public decimal NetAmount { get; set; }
        public decimal Discount { get; set; }
        public string InvoiceStatus { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public long UpdatedBy { get; set; }
        public System.DateTime CreateDate { get; set; }
        public long CreatedBy { get; set; }
        public long PatientId { get; set; }

        public virtual PatientMaster PatientMaster { get; set; }
        /// <summary>
        /// Typed as ICollection, so the setter can replace the constructor's HashSet with any
        /// collection.
        /// </summary>
        public virtual ICollection<InvoiceItem> InvoiceItems { get; set; }
    }

    public partial class InvoiceItem
    {
        /// <summary>
        /// One invoice line; it stores UnitPrice and Quantity but no line total.
        /// </summary>
        public long Id { get; set; }
        public long InvoiceId { get; set; }
        public string Description { get; set; }
        public System.DateTime CreateDate { get; set; }
        public decimal UnitPrice { get; set; }
        public int Quantity { get; set; }
        public string ItemType { get; set; }
        public long CreatedBy { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public long UpdatedBy { get; set; }
    }
}
