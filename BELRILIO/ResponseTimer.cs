/*
 * One-shot timeout: Start records a device, job id and sequence number and arms a
 * System.Timers.Timer for interval milliseconds. When it elapses the timer is disabled and
 * OnTimeOut is raised with those values and this instance, unless Stop disabled it first.
 */
using System.Timers;
using BELRILIO.Device;

namespace BELRILIO {
    //Timer-Objekt zur Verwaltung der Timeouts
    public class ResponseTimer
    {
        private TscDevice device_ref;

        private ulong JobId;

        private byte SequenceNr;

        private ResponseTimer TimerRef;

        private Timer ResponseTimeoutTimer;

        public delegate void OnTimeOutDelegate( TscDevice device, ulong JobId, byte SequenceNr, ResponseTimer TimerRef );
        public event OnTimeOutDelegate OnTimeOut;


        /// <summary>
        /// Erzeugt ein Response-Timeout Timer-Objekt
        /// </summary>
        public void Start( TscDevice device, ulong JobId_, byte seq_, int interval) {
            device_ref = device;
            JobId = JobId_;
            SequenceNr = seq_;
            TimerRef = this;

            ResponseTimeoutTimer = new Timer();
            ResponseTimeoutTimer.Elapsed += new ElapsedEventHandler( ResponseTimeoutTimer_Elapsed );
            ResponseTimeoutTimer.Interval = interval;
            ResponseTimeoutTimer.Enabled = true;
            
        }

        /// <summary>
        /// Requires a prior Start; before that the timer field is null.
        /// </summary>
        public void Stop()
        {
            ResponseTimeoutTimer.Enabled = false;
        }

        /// <summary>
        /// Ereignishandler für den Eintritt eines Response-Timeouts - feuert das OnTimeOut-Ereignis für den Emfang des Response
        /// </summary>
        private void ResponseTimeoutTimer_Elapsed( object sender, ElapsedEventArgs e )
        {
            // Disabled first so the repeating timer fires only once; this handler runs on a
            // thread-pool thread.
            ResponseTimeoutTimer.Enabled = false;
            if ( OnTimeOut != null ) {
                OnTimeOut( device_ref, JobId, SequenceNr, TimerRef);

            }
        }

    }
}
