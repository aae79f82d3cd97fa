/*
 * Slab wraps an ID taken from TSGlobalVal.ID on construction, resetting that slot to -9999.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //楼板
    public class Slab
    {
        private int m_ID;

        public Slab()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        /// <summary>
        /// 获取楼板ID
        /// </summary>
        /// <returns></returns>
        public int GetID()
        {
            return m_ID;
        }

        /// 设置楼板厚度、恒载、活载及标高
        unsafe public void Set(int thick, int deadFaceLoad, float liveFaceLoad, int elevation)
        {
            // Thickness, dead load and elevation are ints but live load is a float; all four go to
            // Module1.dhz in one call.
            Module1.dhz(Module1.dot(), m_ID, thick, deadFaceLoad, liveFaceLoad, elevation);
        }
    }
}
