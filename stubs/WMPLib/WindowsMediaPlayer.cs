// Stands in for WMPLib.WindowsMediaPlayer (a COM device): keeps the URL it is given and plays nothing.
namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL { get; set; }
    }
}
