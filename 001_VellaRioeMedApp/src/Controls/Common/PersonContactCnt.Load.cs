/*
 * Copies one PersonContact record from the database into the residence, office, mobile, email and
 * website boxes.
 */
using System.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class PersonContactCnt
    {
        /// <summary>
        /// Shows the contact with PersonContactId; an unknown or zero id clears the boxes.
        /// </summary>
        void LoadPerson()
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                // The record is kept in _personContact; the boxes are filled after the context is
                // closed, from that object's own properties.
                _personContact = db.DB.PersonContacts.Where(i => i.Id == _personContactId).FirstOrDefault() ?? new PersonContact();
            }
            // Residence numbers first, then office, mobile, email and website; each box takes
            // exactly one property.
            m_resSTDTB.Text = _personContact.ResSTDCode;
            m_resPhone1TB.Text = _personContact.ResTelephone1;
            m_resPhone2TB.Text = _personContact.ResTelephone2;
            m_resExt1.Text = _personContact.ResTel1Ext;
            m_resExt2TB.Text = _personContact.ResTel2Ext;
            m_offSTDTB.Text = _personContact.OffStdCode;
            m_offPhone1.Text = _personContact.OffTelephone1;
            m_offExt1.Text = _personContact.OffTel1Ext;
            m_offPhone2.Text = _personContact.OffTelephone2;
            m_officeExt2.Text = _personContact.OffTel2Ext;
            m_mobile1TB.Text = _personContact.Mobile1;
            m_mobile2TB.Text = _personContact.Mobile2;
            m_email1TB.Text = _personContact.Email1;
            m_email2TB.Text = _personContact.Email2;
            m_webSiteTB.Text = _personContact.WebSite;
        }
    }
}
