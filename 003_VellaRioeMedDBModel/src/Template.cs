/*
 * Row keyed by Sr_NO that pairs a template type with an image name.
 */
namespace VellaRio.eMedDB.Model
{
    public class Template
    {
        public int Sr_NO { get; set; }

        public string Template_Type { get; set; }

        public string Image_Name { get; set; }
    }

}
