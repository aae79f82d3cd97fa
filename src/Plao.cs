/*
 * Plao wraps an ID taken from TSGlobalVal.ID at construction, then resets that slot to -9999, and
 * reads or writes its section through Module1.dhr and Module1.dhq with Module1.dot() and the ID.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    ///悬挑板
    public class Plao
    {
        private int m_ID;

        public Plao()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        /// <summary>
        /// 获取悬挑板ID
        /// </summary>
        /// <returns></returns>
        public int GetID()
        {
            return m_ID;
        }

        ///获取悬挑板截面
        unsafe public int GetSect()
        {
            return Module1.dhr(Module1.dot(), m_ID);
        }

        /// ///设置悬挑板截面
        unsafe public void SetSect(int isect)
        {
            Module1.dhq(Module1.dot(), m_ID, isect);
        }
    }
}
