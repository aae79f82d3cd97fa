/*
 * Plain container of integer section dimensions with public fields and no behavior; every field
 * starts at zero until a caller sets it.
 */
using System.Runtime;

namespace APIFrameworkRef
{
    public class SectionShape
    {
        public int B;
        public int H;
        public int U;
        public int T;
        public int D;
        public int F;

        public int H1;
        public int H2;
        public int T1;
        public int T2;
        public int B1;
        public int B2;
        public int Tw;

        public int M;
        public int L;
        public int P;
    };
}
