/*
 * Column keeps only its element ID and forwards each section, segment, material and seismic get or
 * set to Module1, passing Module1.dot() and the ID each time, so no value is held in this object.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //柱
    public class Column
    {
        private int m_ID;
        /// <summary>
        /// Consumes the ID left in the shared TSGlobalVal.ID and resets it to -9999, so that slot
        /// must be set before each new Column.
        /// </summary>
        public Column()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        // 通过柱ID，获取ID属性
        public int GetID()
        {
            return m_ID;
        }

        // 获取柱截面属性
        unsafe public int GetSect()
        {
            return Module1.djr(Module1.dot(), m_ID);
        }

        // 设置柱截面属性
        unsafe public void SetSect(int isect)
        {
            Module1.djq(Module1.dot(), m_ID, isect);
        }

        // 设置柱截面信息
        unsafe public void SetSeg(int isect, int offsetX, int offsetY, int BtmEle, float rotateAng)
        {
            // Section, X and Y offsets, bottom elevation and rotation are set together in one
            // Module1.djo call; GetSect reads the section back through djr.
            Module1.djo(Module1.dot(), m_ID, isect, offsetX, offsetY, BtmEle, rotateAng);
        }

        // 获取柱砼强度
        unsafe public float GetConcreteGrade()
        {
            return Module1.djl(Module1.dot(), m_ID);
        }

        // 设置柱砼强度
        unsafe public void SetConcreteGrade(float hntdj)
        {
            Module1.djk(Module1.dot(), m_ID, hntdj);
        }

        // 获取柱钢筋强度
        unsafe public float GetSteelGrade()
        {
            return Module1.djj(Module1.dot(), m_ID);
        }

        // 设置柱钢筋强度
        unsafe public void SetSteelGrade(float gangh)
        {
            Module1.dji(Module1.dot(), m_ID, gangh);
        }

        // 获取柱抗震等级
        unsafe public int GetSeisGrade()
        {
            return Module1.djh(Module1.dot(), m_ID);
        }

        // 设置柱抗震等级
        unsafe public void SetSeisGrade(int kzdj)
        {
            Module1.djg(Module1.dot(), m_ID, kzdj);
        }
    }
}
