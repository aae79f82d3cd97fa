/*
 * Allocates a native plate load object on construction and frees it on Dispose(); the constructor
 * and Dispose pass the same value 32 to Module1.@new and Module1.delete.
 */
using System;
using System.Runtime;

namespace APIFrameworkRef
{
    //壳单元荷载数据定义
    public class PlateLoadData : IDisposable
    {
        unsafe public PlateLoadAPI* m_plateload;

        /// <summary>
        /// 构造函数
        /// </summary>
        public unsafe PlateLoadData()
        {
            // If Module1.bzs throws, isCreateFlag stays false and the finally block deletes api
            // before the exception propagates; on success m_plateload holds what bzs returned and
            // api is not deleted here, and a null allocation leaves m_plateload null.
            PlateLoadAPI* api = (PlateLoadAPI*)Module1.@new(32uL);
            bool isCreateFlag = false;
            try
            {
                if (null != api)
                {
                    m_plateload = Module1.bzs(api);
                    isCreateFlag = true;
                }
                else
                {
                    m_plateload = null;
                    isCreateFlag = true;
                }
            }
            finally
            {
                if (false == isCreateFlag)
                {
                    //异常情况补充释放
                    Module1.delete(api, 32uL);
                }
            }
        }


        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //托管对象
                Module1.delete(m_plateload, 32uL);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
