using System.Runtime;

namespace APIFrameworkRef
{
    //全局值
    public class TSGlobalVal
    {
        //下一个构件对象取用的ID, -9999表示无
        public static int ID = (-9999);
    }
}
