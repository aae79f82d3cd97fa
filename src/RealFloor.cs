/*
 * RealFloor allocates a native NaturalFloor in its constructor and routes the standard floor
 * index, bottom elevation and floor height getters and setters through Module1 functions that take
 * that pointer rather than an ID. Dispose() frees the pointer with Module1.delete; Dispose(false)
 * frees nothing.
 */
using System;
using System.Runtime;

namespace APIFrameworkRef
{
    public class RealFloor : IDisposable
    {
        /// <summary>
        /// 指向非托管自然层对象
        /// </summary>
        unsafe public NaturalFloor* m_NaturalFloor;

        /// <summary>
        /// 构造函数
        /// </summary>
        public unsafe RealFloor()
        {
            // The same value 44 is passed here and to Module1.delete, and no Module1 call
            // initializes the object before the setters are used.
            m_NaturalFloor = (NaturalFloor*)Module1.@new(44uL);
        }

        /// <summary>
        /// 释放自然层对象
        /// </summary>
        unsafe void releaseArrayRegions()
        {
            Module1.delete(this.m_NaturalFloor, 44uL);
        }


        /// <summary>
        /// 设置标准层数
        /// </summary>
        unsafe public void SetStandFloorIndex(int stdFlrID)
        {
            // Setters and getters come in pairs through different Module1 functions, such as dhh
            // and dhg for the standard floor index; none keeps a copy in this class.
            Module1.dhh(this.m_NaturalFloor, stdFlrID);
        }

        /// <summary>
        /// 获取标准层数
        /// </summary>
        unsafe public int GetStandFloorIndex()
        {
            return Module1.dhg(this.m_NaturalFloor);
        }

        /// <summary>
        /// 设置底标高
        /// </summary>
        unsafe public void SetBottomElevation(float btmEle)
        {
            Module1.dhf(this.m_NaturalFloor, btmEle);
        }

        /// <summary>
        /// 获取底标高
        /// </summary>
        unsafe public float GetBottomElevation()
        {
            return Module1.dhe(this.m_NaturalFloor);
        }

        /// <summary>
        /// 设置层高
        /// </summary>
        unsafe public void SetFloorHeight(float flrHeight)
        {
            Module1.dhd(m_NaturalFloor, flrHeight);
        }

        /// <summary>
        /// 获取层高
        /// </summary>
        unsafe public float GetFloorHeight()
        {
            return Module1.dhc(m_NaturalFloor);
        }

        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //托管对象
                Module1.delete(this.m_NaturalFloor, 44uL);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
