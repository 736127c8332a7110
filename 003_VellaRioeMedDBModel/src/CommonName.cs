/*
 * Six row types for common names: a main type each for lab tests, imaging and other items, holding
 * a name, a rate, a display order, a group id and Print_PT, plus a sub type for each that links a
 * common name id to member item ids with their own display order.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class CommonName
    {
        public int commonname_id { get; set; }
        public string labtest_commonname { get; set; }
        /// <summary>
        /// Rates are double, unlike the decimal FEES and TaxAmt of appointment types.
        /// </summary>
        public double labtest_rate { get; set; }
        public int commonname_displayorder { get; set; }
        public string labgroupid { get; set; }
        public string Print_PT { get; set; }
        /// <summary>
        /// RptID exists only on the lab test type.
        /// </summary>
        public string RptID { get; set; }
    }

    public partial class CommonNameImg
    {
        public int commonname_id { get; set; }
        public string Imaging_commonname { get; set; }
        public double Imaging_rate { get; set; }
        public int commonname_displayorder { get; set; }
        public string Imggroupid { get; set; }
        public string Print_PT { get; set; }
    }

    public partial class CommonNameImgSub
    {
        /// <summary>
        /// commonName_id is a string here while CommonNameImg.commonname_id is an int, so matching
        /// a link to its main row needs a conversion; the same holds for the other two link types.
        /// </summary>
        public string commonName_id { get; set; }
        public string Imag_id { get; set; }
        public int displyord { get; set; }
    }

    public partial class CommonNameOth
    {
        public int commonname_id { get; set; }
        public string Other_commonname { get; set; }
        public double Other_rate { get; set; }
        public int commonname_displayorder { get; set; }
        public string Othgroupid { get; set; }
        public string Print_PT { get; set; }
    }

    public partial class CommonNameOthSub
    {
        public string commonName_id { get; set; }
        public string Other_id { get; set; }
        public int displyord { get; set; }
    }

    public partial class CommonNameSub
    {
        public string commonName_id { get; set; }
        public string Labtest_id { get; set; }
        public int displyord { get; set; }
        /// <summary>
        /// Only the lab test link carries Profile_ID; the imaging and other links have none.
        /// </summary>
        public string Profile_ID { get; set; }
    }
}
