using System;

namespace DorbeZa
{
    /// <summary>
    /// Argument for status update event
    /// </summary>
    public class StatusUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Event argument wrapping one BridgeLiveStatus update, which is passed through unchanged.
        /// </summary>
        private BridgeLiveStatus _update;

        /// <summary>
        /// Event arg containing a live bridge uppdate
        /// </summary>
        /// <param name="update"></param>
        public StatusUpdateEventArgs(BridgeLiveStatus update)
        {
            _update = update;
        }
        /// <summary>
        /// The live status update represented by this event
        /// </summary>
        public BridgeLiveStatus Update { get { return _update; } }
    }
}
