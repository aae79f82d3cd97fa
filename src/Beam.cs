/*
 * Beam holds only an element ID and forwards every section, segment, material and seismic query or
 * update to a Module1 function, passing Module1.dot() first and the ID second, so no value is
 * stored in the object itself.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //梁
    public class Beam
    {
        private int m_ID;

        /// <summary>
        /// The ID is read from the shared TSGlobalVal.ID slot, so that slot must be set just before
        /// construction; it is then reset to -9999, so a second Beam built without setting it again
        /// gets -9999 rather than a copy of this ID.
        /// </summary>
        public Beam()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        /// <summary>
        /// 获取梁ID
        /// </summary>
        /// <returns></returns>
        public int GetID()
        {
            return m_ID;
        }

        /// <summary>
        /// 获取梁截面
        /// </summary>
        unsafe public int GetSect()
        {
            // Returns whatever Module1.dop reports for this ID; SetSect writes through a different
            // function, doo, with the same two leading arguments.
            return Module1.dop(Module1.dot(), m_ID);
        }

        /// <summary>
        /// 设置梁截面
        /// </summary>
        unsafe public void SetSect(int isect)
        {
            Module1.doo(Module1.dot(), m_ID, isect);
        }

        /// <summary>
        /// 设置梁分段信息
        /// </summary>
        unsafe public void SetSeg(int isect, int offset, int startEle, int endEle, float rotateAng)
        {
            // Section, offset, both end elevations and the rotation angle go to Module1.dom
            // together in one call.
            Module1.dom(Module1.dot(), m_ID, isect, offset, startEle, endEle, rotateAng);
        }

        /// <summary>
        /// 获取梁砼强度
        /// </summary>
        unsafe public float GetConcreteGrade()
        {
            return Module1.doj(Module1.dot(), m_ID);
        }

        /// <summary>
        /// 设置梁砼强度
        /// </summary>
        unsafe public void SetConcreteGrade(float hntdj)
        {
            Module1.doi(Module1.dot(), m_ID, hntdj);
        }

        /// <summary>
        /// 获取梁钢筋强度
        /// </summary>
        unsafe public float GetSteelGrade()
        {
            return Module1.doh(Module1.dot(), m_ID);
        }

        /// <summary>
        /// 设置梁钢筋强度
        /// </summary>
        unsafe public void SetSteelGrade(float gangh)
        {
            Module1.dog(Module1.dot(), m_ID, gangh);
        }

        /// <summary>
        /// 获取梁抗震等级
        /// </summary>
        unsafe public int GetSeisGrade()
        {
            return Module1.dof(Module1.dot(), m_ID);
        }

        /// <summary>
        /// 设置梁抗震等级
        /// </summary>
        unsafe public void SetSeisGrade(int kzdj)
        {
            Module1.doe(Module1.dot(), m_ID, kzdj);
        }

        /// <summary>
        /// 梁左次梁ID:联系梁左端加腋
        /// </summary>
        unsafe public int GetLinkLeft()
        {
            // The left and right linked IDs can only be read here; this class has no setter for
            // them.
            return Module1.dod(Module1.dot(), m_ID);
        }

        /// <summary>
        /// 梁右次梁ID:联系梁右端加腋
        /// </summary>
        unsafe public int GetLinkRight()
        {
            return Module1.doc(Module1.dot(), m_ID);
        }
    }
}
