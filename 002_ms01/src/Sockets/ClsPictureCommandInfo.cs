/*
 * Holds one picture command for a tracker, together with the received image bytes and the total,
 * index and file name used while the image is collected.
 */
using System;

namespace VALREVIO.Sockets
{
    /// <summary>
    /// Command to receive picture
    /// </summary>
    public class ClsPictureCommandInfo
    {
        #region Private member
        private string _trackerid;
        private string _command;
        private byte[] _buffer;
        #endregion

        #region Private member for sequence id
        int _total;
        int _index;
        string _imageName;//image name to save
        #endregion

        public ClsPictureCommandInfo(string trackerid, string command)
        {
            _trackerid = trackerid;
            _command = command;
            // Buffer starts as an empty array rather than null, and Total keeps its default of 0.
            _buffer = new byte[0];
            // Index starts at -1 and ImageName as an empty string.
            Index = -1;//Set -1 for use property
            ImageName = "";
        }

        #region Property
        /// <summary>
        /// TackerID
        /// </summary>
        public string TrackerID
        {
            get { return this._trackerid; }
            set { this._trackerid = value; }
        }

        /// <summary>
        /// Command
        /// </summary>
        public string Command
        {
            get { return this._command; }
            set { this._command = value; }
        }

        /// <summary>
        /// Buffer content
        /// </summary>
        public byte[] Buffer
        {
            // The array itself is returned and stored, so changes made through either reference
            // are shared.
            get { return this._buffer; }
            set { this._buffer = value; }
        }

        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string ImageName
        {
            get { return _imageName; }
            set { _imageName = value; }
        }
        #endregion
    }
}
