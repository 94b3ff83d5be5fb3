/*
 * A scoped guard that calls SuspendUpdate on an ISuspendUpdate object when created, and
 * ResumeUpdate(true) once when disposed or finalized. After resuming it drops its object
 * reference, so later Dispose calls and the finalizer do nothing. An optional callback runs after
 * the resume, but only if the object then reports it is no longer suspended.
 */
using System;

namespace Common.Interfaces.Core.Common
{
    /*! \brief pause tracking of changes
     */
    public class SuspendUpdate : IDisposable
    {
        private ISuspendUpdate m_object;
        private bool m_suspended;
        private readonly Action m_onResume;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SuspendUpdate(ISuspendUpdate obj)
        {
            m_object = obj;
            m_suspended = true;
            // A null object is allowed; the guard then suspends and resumes nothing.
            m_object?.SuspendUpdate();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SuspendUpdate(ISuspendUpdate obj, bool suspend, Action onResume = null)
        {
            m_object = obj;
            m_onResume = onResume;
            // With suspend false, m_suspended stays false, so ResumeUpdate never calls the object
            // and the callback never runs.
            if(suspend)
            {
                m_suspended = true;
                m_object?.SuspendUpdate();
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SuspendUpdate(ISuspendUpdate obj, Action onResume)
        {
            m_object = obj;
            m_onResume = onResume;
            m_suspended = true;
            m_object?.SuspendUpdate();
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~SuspendUpdate()
        {
            // Resumes if Dispose was never called; this runs on the finalizer thread, so the
            // object's ResumeUpdate and the callback may run there.
            ResumeUpdate();
        }

        /// <summary>
        /// Dispose method is called to handle update resume.
        /// </summary>
        public void Dispose()
        {
            ResumeUpdate();
        }

        /// <summary>
        /// Queries suspended state.
        /// </summary>
        public bool IsUpdateSuspended
        {
            get
            {
                lock (this)
                {
                    return (m_object != null && m_object.IsUpdateSuspended);
                }
            }
        }

        /// <summary>
        /// Resumes updates.
        /// </summary>
        public virtual void ResumeUpdate()
        {
            lock (this)
            {
                // The lock together with m_suspended makes the resume happen at most once, even if
                // Dispose and the finalizer both call in.
                if(m_object != null && m_suspended)
                {
                    m_suspended = false;
                    m_object.ResumeUpdate(true);
                    if (m_onResume != null && !m_object.IsUpdateSuspended)
                        m_onResume();
                    // After this, IsUpdateSuspended reports false whatever the object's own state.
                    m_object = null;
                }
            }
        }
    }
}
