/*
 * WallHole takes its ID from TSGlobalVal.ID at construction and resets that slot to -9999, then
 * reads and writes its section through Module1.dif and Module1.die.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //墙洞口
    public class WallHole
    {
        private int m_ID;

        public WallHole()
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

        /// <summary>
        /// 获取墙洞口截面
        /// </summary>
        unsafe public int GetSect()
        {
            return Module1.dif(Module1.dot(), m_ID);
        }

        /// <summary>
        /// 设置墙洞口截面
        /// </summary>
        unsafe public void SetSect(int isect)
        {
            Module1.die(Module1.dot(), m_ID, isect);
        }

        /// <summary>
        /// 设置墙洞口分段
        /// </summary>
        unsafe public void SetSeg(int isect, int ec, int BtmEle)
        {
            // ec and BtmEle are passed unchanged, with the section, to Module1.dic in one call.
            Module1.dic(Module1.dot(), m_ID, isect, ec, BtmEle);
        }
    }
}
