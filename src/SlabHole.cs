/*
 * SlabHole wraps an ID taken from TSGlobalVal.ID, which is reset to -9999 on construction, and
 * reads its section through Module1.dht with Module1.dot() and that ID.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //洞口
    public class SlabHole
    {
        private int m_ID;

        public SlabHole()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        /// <summary>
        /// 获取洞口ID
        /// </summary>
        /// <returns></returns>
        public int GetID()
        {
            return m_ID;
        }

        ///获取洞口截面
        unsafe public int GetSect()
        {
            return Module1.dht(Module1.dot(), m_ID);
        }
    }
}
