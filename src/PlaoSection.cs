//板截面
using System;
using System.Runtime;

namespace APIFrameworkRef
{
    public class PlaoSection : IDisposable
    {
        /// <summary>
        /// Native section pointer that the caller assigns; Dispose() hands it to Module1.delete
        /// with the value 24, and Dispose(false) frees nothing.
        /// </summary>
        unsafe public tagkbalcn* m_sect;
        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //托管对象
                Module1.delete(m_sect, 24uL);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
