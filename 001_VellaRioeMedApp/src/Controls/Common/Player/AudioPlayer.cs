/*
 * Wraps a one-button control that toggles playback of the file named by FileName through a Windows
 * Media Player instance, which is created on first use and dropped by Clean. _isPlaying holds the
 * toggle state: a click or Play() starts playback when it is false and stops it when true,
 * switching the button caption each time. Buffer keeps the given bytes and a MemoryStream over
 * them, releasing the previous stream first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Media;

using WMPLib;

namespace VellaRio.eMedApp.Controls.Common.Player
{
    public partial class AudioPlayer : UserControl
    {
        #region Data Memebers
        private WindowsMediaPlayer _soundPlayer;
        private string _fname = null;
        private bool _isPlaying = false;
        private byte[] _buffer = null;
        private MemoryStream _ms = null;
        #endregion

        #region construction
        public AudioPlayer()
        {
            InitializeComponent();
        }
        #endregion

        #region properites
        public byte[] Buffer
        {
            set
            {// need to set the memory stream.
                // The old stream is disposed before being replaced, so repeated assignments leave
                // one open stream; a null value makes the MemoryStream constructor throw after
                // _buffer is already set to null.
                if (_ms != null)
                {
                    _ms.Dispose();
                    _ms = null;
                }

                _buffer = value;
                _ms = new MemoryStream(value);
            }
        }

        public string FileName
        {
            get { return _fname; }
            set {_fname = value;}
        }
        #endregion
        #region helpers

        /// <summary>
        /// Goes through the same toggle as the button, so calling it while playing stops playback
        /// instead of restarting it.
        /// </summary>
        public void Play()
        {
            HandlePlayClick(null, null);
        }

        private void HandlePlayClick(object sender, EventArgs e)
        {
            if (_soundPlayer == null)
                _soundPlayer = new WindowsMediaPlayer();

            if (!_isPlaying)
            {
                // Assigning URL loads the file, and under the player's default autoStart setting
                // this starts it playing.
                _soundPlayer.URL = FileName;
                _isPlaying = true;
                m_playBT.Text = "STOP";
            }
            else
            {
                _soundPlayer.controls.stop();
                _isPlaying = false;
                m_playBT.Text = "PLAY";
            }
        }

        private void HandleOnLoadSoundComplete(object sender, AsyncCompletedEventArgs e)
        {
        }

        public void Clean()
        {
            if (_soundPlayer != null)
            {
                // Only the reference is dropped here; the next toggle creates a fresh player.
                _soundPlayer = null;
            }

            if (_ms != null)
                _ms.Dispose();
        }
        #endregion
    }
}
