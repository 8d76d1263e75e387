using System.Collections.Generic;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a controlled playout engines.
    /// </summary>
    public partial class PipelineControlledPlayoutEngine
    {
        /// <summary>
        /// This enumeration defines all possible playout modes.
        /// </summary>
        public enum PlayoutMode
        {
            /// <summary>
            /// The engine plays all clips in sequence once.
            /// </summary>
            PlayAll = 0,
            /// <summary>
            /// The engine loops all clips indefinitely.
            /// </summary>
            LoopAll = 1,
            /// <summary>
            /// The engine loops selected clip segments indefinitely.
            /// </summary>
            LoopSelected = 2
        };

        /// <summary>
        /// The list is set to null on dispose, so ControlStations returns null after disposal.
        /// </summary>
        List<PipelineControlStation> controlStations;
        
        /// <summary>
        /// This collection holds the control stations.
        /// </summary>
        public IEnumerable<PipelineControlStation> ControlStations {
            get {
                // This exposes the list itself, not a copy, so callers see later changes.
                return controlStations;
            }
        }

        #region _ce_ifacebase

        private void _ce_controlStations() {
            // The stations are cleared before the list reference is dropped, so that they are
            // detached first.
            ClearStations();
            controlStations = null;
        }

        #endregion

        #region IPipelineEngine Members

        /// <summary>
        /// This returns false, so the controlled playout engine does not count as a capture engine.
        /// </summary>
        public override bool IsCaptureEngine
        {
            get { return false; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The stations are released on the disposing path only; on the finalizer path
                    // the list may already be collected, so it is left alone.
                    _ce_controlStations();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the control station list is not touched.
                base.Dispose(false);
            }
        }
    }
}
