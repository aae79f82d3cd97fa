/*
 * Owns a native load case pointer that the caller assigns; Dispose() frees it with Module1.delete
 * and the value 72, while Dispose(false) releases nothing.
 */
using System;
using System.Runtime;

namespace APIFrameworkRef
{
    //荷载数据
    public class LoadCaseData : IDisposable
    {
        unsafe public LoadCase* m_loadcase;

        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //托管对象
                Module1.delete(m_loadcase, 72uL);        
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
