using System;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// Event arguments when plug-ins raising progress bar events.
    /// </summary>
    public class HWProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Recent percent value of the whole operation [0..100]
        /// </summary>
        readonly int progress;

        /// <summary>
        /// Recent percent value of the whole operation [0..100]
        /// </summary>
        public int Progress
        {
            get { return progress; }
        }

        /// <summary>
        /// Stores the progress value in this structure.
        /// </summary>
        /// <param name = "progress">Recent percent value of the whole operation [0..100]</param>
        public HWProgressEventArgs(int progress)
        {
            // The value is stored as given. Nothing here enforces the 0 to 100 range, so handlers
            // should not assume that it holds.
            this.progress = progress;
        }
    }
}
