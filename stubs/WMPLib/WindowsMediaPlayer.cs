// Stands in for WMPLib.WindowsMediaPlayer (a COM device): keeps the URL it is given and plays nothing.
namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL { get; set; }
        public IWMPControls controls { get; } = new Controls();

        // Nothing plays, so there is nothing to stop.
        class Controls : IWMPControls
        {
            public void stop() { }
        }
    }

    public interface IWMPControls
    {
        void stop();
    }
}
