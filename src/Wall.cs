/*
 * Wall holds an ID taken from TSGlobalVal.ID at construction, resetting that slot to -9999, and
 * forwards section, segment, concrete and seismic calls to Module1 with Module1.dot() and the ID,
 * keeping no values itself.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //墙
    public class Wall
    {
        private int m_ID;

        public Wall()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        ///获取墙ID
        public int GetID()
        {
            return m_ID;
        }

        ///获取墙截面
        unsafe public int GetSect()
        {
            return Module1.djd(Module1.dot(), m_ID);
        }

        ///设置墙截面
        unsafe public void SetSect(int isect)
        {
            Module1.djc(Module1.dot(), m_ID, isect);
        }

        /// ///设置墙分段
        unsafe public void SetSeg(int isect, int offset, int btmEle, int startEle, int endEle)
        {
            // Section, offset, bottom elevation and both end elevations go to Module1.dja in one
            // call; unlike Beam and Column, this class has no steel grade pair.
            Module1.dja(Module1.dot(), m_ID, isect, offset, btmEle, startEle, endEle);
        }

        ///获取墙砼强度
        unsafe public float GetConcreteGrade()
        {
            return Module1.dix(Module1.dot(), m_ID);
        }

        ///设置墙砼强度
        unsafe public void SetConcreteGrade(float hntdj)
        {
            Module1.diw(Module1.dot(), m_ID, hntdj);
        }

        ///获取墙抗震等级
        unsafe public int GetSeisGrade()
        {
            return Module1.div(Module1.dot(), m_ID);
        }

        ///设置墙抗震等级
        unsafe public void SetSeisGrade(int kzdj)
        {
            Module1.diu(Module1.dot(), m_ID, kzdj);
        }
    }
}
