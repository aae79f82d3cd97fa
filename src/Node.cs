/*
 * Node wraps an ID taken from TSGlobalVal.ID at construction, which resets the slot to -9999, and
 * forwards coordinate and elevation calls to Module1 with Module1.dot() and that ID.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    /// ///节点
    public class Node
    {
        private int m_ID;

        public Node()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        /// ///获取节点ID
        public int GetID()
        {
            return m_ID;
        }

        /// ///设置节点坐标
        unsafe public void Set(float x, float y)
        {
            Module1.dou(Module1.dot(), m_ID, x, y);
        }

        /// ///获取节点标高
        unsafe public int GetElevation()
        {
            // Elevation is an int here, while the coordinates set above are floats.
            return Module1.dor(Module1.dot(), m_ID);
        }

        /// ///设置节点标高
        unsafe public void SetElevation(int ele)
        {
            Module1.doq(Module1.dot(), m_ID, ele);
        }
    }
}
