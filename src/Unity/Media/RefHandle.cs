/*
 * Holds a reference that can be assigned once, atomically, and is cleared by Dispose.
 */
using System;
using System.Threading;

namespace Unity.Media
{
    public class RefHandle<T> : IDisposable where T : class
    {
#pragma warning disable 0420
        T m_Target;

        public T Target
        { 
            get { return m_Target; }
            // Only assigns while the field is null, so the first set wins and any later set
            // throws, even with the same value.
            set { if (Interlocked.CompareExchange(ref m_Target, value, null) != null) throw new Exception("Target cannot be changed once it's set"); }
        } 

        public bool IsCreated { get { return m_Target != null; } }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool disposing)
        {
            // Clears the field if it still holds the value just read; afterwards IsCreated is
            // false and Target can be set again.
            Interlocked.CompareExchange(ref m_Target, null, m_Target);
        }
#pragma warning restore 0420
    }
}
