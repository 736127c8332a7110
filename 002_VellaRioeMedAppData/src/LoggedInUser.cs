/*
 * Declares a class with only an empty parameterless constructor and no data.
 */
namespace VellaRio.eMedAppData
{
    public class LoggedInUser
    {
        public LoggedInUser ()
        {
        }
		
            
        }
}
