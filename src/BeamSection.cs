/*
 * Owns a native beam section pointer that the caller assigns; Dispose() passes it to
 * Module1.delete with the value 40, while Dispose(false) frees nothing.
 */
using System;
using System.Runtime;

namespace APIFrameworkRef
{
    ///梁截面api
    public class BeamSection : IDisposable
    {
        unsafe public tagkbeams* m_sect;

        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //托管对象
                Module1.delete(m_sect, 40uL);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
