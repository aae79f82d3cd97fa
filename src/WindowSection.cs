/*
 * Owns a native window section pointer that the caller assigns; Dispose() frees it through
 * Module1.delete with the value 32, and Dispose(false) does nothing.
 */
using System;
using System.Runtime;

namespace APIFrameworkRef
{
    public class WindowSection : IDisposable
    {
        unsafe public tagkwindw* m_sect;

        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //托管对象
                Module1.delete(m_sect, 32uL);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
