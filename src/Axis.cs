/*
 * Axis takes its ID from the shared TSGlobalVal.ID slot when built, resets that slot to -9999, and
 * SetID can overwrite the ID later.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    //轴线
    public class Axis
    {
        private int m_ID;

        public Axis()
        {
            m_ID = TSGlobalVal.ID;
            TSGlobalVal.ID = (-9999);
        }

        ///设置ID
        public void SetID(int axisID)
        {
            m_ID = axisID;
        }
    }
}
