/*
 * Declares a single callback for saving rich text under a string identifier.
 */
using System;

namespace VellaRio.eMedApp.Controls.Consult.Forms
{
    public interface IRichTextEditor
    {
        void SaveRichText(String id, String text);
    }
}
