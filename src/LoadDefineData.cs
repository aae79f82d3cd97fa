/*
 * Owns a native load definition pointer that the caller assigns; Dispose() frees it with
 * Module1.delete and the value 28, while Dispose(false) releases nothing.
 */
using System;
using System.Runtime;

namespace APIFrameworkRef
{
    //荷载定义数据
    public class LoadDefineData : IDisposable
    {
        unsafe public LoadDefine* m_loaddefine;

        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //托管对象
                Module1.delete(m_loaddefine, 28uL);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
