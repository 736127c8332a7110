/*
 * Raises a notification carrying a consult message id to whichever handlers have subscribed to
 * OnConsultMessageSaved.
 */
namespace VellaRio.eMedAppData
{
    public class EventBus
    {
        public delegate void ConsultMessageSaved(string id);

        public event ConsultMessageSaved OnConsultMessageSaved;

        public void FireOnMessageSaved(string id)
        {
            // The null check skips the call when no handler has subscribed, instead of throwing.
            if (OnConsultMessageSaved != null)
            {
                OnConsultMessageSaved(id);
            }
        }
    }
}
