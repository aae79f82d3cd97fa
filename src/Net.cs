/*
 * Net wraps an ID taken from TSGlobalVal.ID on construction, resetting that slot to -9999, and
 * IsArc returns the int that Module1.djx reports for that ID with Module1.dot().
 */
using System.Runtime;

namespace APIFrameworkRef
{
    /// <summary>
    ///  轴网
    /// </summary>
    public class Net
    {
        private int m_ID;

        public Net()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        /// <summary>
        /// 获取轴网ID
        /// </summary>
        /// <returns></returns>
        public int GetID()
        {
            return m_ID;
        }

        /// <summary>
        /// 是否是弧线轴网
        /// </summary>
        unsafe public int IsArc()
        {
            return Module1.djx(Module1.dot(), m_ID);
        }
    }
}
