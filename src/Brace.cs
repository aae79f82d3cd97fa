/*
 * Brace wraps an element ID taken from TSGlobalVal.ID at construction, with that slot then reset
 * to -9999, and forwards each section, position, material and seismic call to a Module1 function
 * with Module1.dot() and the ID as leading arguments.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //斜撑
    public class Brace
    {
        private int m_ID;

        public Brace()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        /// ///获取ID
        public int GetID()
        {
            return m_ID;
        }

        /// ///获取截面
        unsafe public int GetSect()
        {
            return Module1.dir(Module1.dot(), m_ID);
        }

        /// ///设置截面
        unsafe public void SetSect(int isect)
        {
            Module1.diq(Module1.dot(), m_ID, isect);
        }


        /// ///设置空间位置
        unsafe public void SetSeg(int isect, int startOffsetX, int startOffsetY, int startEle, int endOffsetX, int endOffsetY, int endEle, float rotateAng, int wholeEx, int wholeEy)
        {
            // This overload passes start and end offsets in X and Y, both elevations, the angle
            // and two whole-member values, all to Module1.dio.
            Module1.dio(Module1.dot(), m_ID, isect, startOffsetX, startOffsetY, startEle, endOffsetX, endOffsetY, endEle, rotateAng, wholeEx, wholeEy);
        }

        //设置截面位置
        unsafe public void SetSeg(int isect, int startEle, int endEle, float rotateAng)
        {
            // The shorter overload calls the same Module1.dio name with only the section,
            // elevations and angle, so the argument count decides which native overload runs.
            Module1.dio(Module1.dot(), m_ID, isect, startEle, endEle, rotateAng);
        }

        ///获取砼强度
        unsafe public float GetConcreteGrade()
        {
            return Module1.din(Module1.dot(), m_ID);
        }

        ///设置砼强度
        unsafe public void SetConcreteGrade(float hntdj)
        {
            Module1.dim(Module1.dot(), m_ID, hntdj);
        }


        ///获取钢筋强度
        unsafe public float GetSteelGrade()
        {
            return Module1.dil(Module1.dot(), m_ID);
        }

        ///设置钢筋强度
        unsafe public void SetSteelGrade(float gangh)
        {
            Module1.dik(Module1.dot(), m_ID, gangh);
        }

        ///获取抗震级别
        unsafe public int GetSeisGrade()
        {
            return Module1.dij(Module1.dot(), m_ID);
        }

        ///设置抗震等级
        unsafe public void SetSeisGrade(int kzdj)
        {
            Module1.dii(Module1.dot(), m_ID, kzdj);
        }
    }
}
