// Stand-in for PKPM's native model engine, which these machines lack: the native calls that the member
// classes make. Native memory is the process heap; member calls read and write the in-memory model of
// NativeModel.cs, whose one current Model struct dot() returns the address of.
using System.Runtime.InteropServices;
using static NativeModel;

internal static unsafe class Module1
{
    private static readonly Model* s_Model = (Model*)@new((ulong)sizeof(Model));

    public static Model* dot() { return s_Model; }

    public static void* @new(ulong size) { return NativeMemory.AllocZeroed((nuint)size); }

    // as in C++, deleting null does nothing
    public static void delete(void* p, ulong size) { NativeMemory.Free(p); }

    public static PlateLoadAPI* bzs(PlateLoadAPI* api) { return api; }

    // Beam
    public static int dop(Model* model, int id) { return Beams.Get(id).Sect; }
    public static void doo(Model* model, int id, int isect) { Beams.Get(id).Sect = isect; }
    public static void dom(Model* model, int id, int isect, int offset, int startEle, int endEle, float rotateAng) { SetSeg(Beams, id, isect, offset, startEle, endEle, rotateAng); }
    public static float doj(Model* model, int id) { return Beams.Get(id).Concrete; }
    public static void doi(Model* model, int id, float hntdj) { Beams.Get(id).Concrete = hntdj; }
    public static float doh(Model* model, int id) { return Beams.Get(id).Steel; }
    public static void dog(Model* model, int id, float gangh) { Beams.Get(id).Steel = gangh; }
    public static int dof(Model* model, int id) { return Beams.Get(id).Seis; }
    public static void doe(Model* model, int id, int kzdj) { Beams.Get(id).Seis = kzdj; }
    public static int dod(Model* model, int id) { return LinkedBeam(id, 0); }
    public static int doc(Model* model, int id) { return LinkedBeam(id, 1); }

    // Column
    public static int djr(Model* model, int id) { return Columns.Get(id).Sect; }
    public static void djq(Model* model, int id, int isect) { Columns.Get(id).Sect = isect; }
    public static void djo(Model* model, int id, int isect, int offsetX, int offsetY, int btmEle, float rotateAng) { SetSeg(Columns, id, isect, offsetX, offsetY, btmEle, rotateAng); }
    public static float djl(Model* model, int id) { return Columns.Get(id).Concrete; }
    public static void djk(Model* model, int id, float hntdj) { Columns.Get(id).Concrete = hntdj; }
    public static float djj(Model* model, int id) { return Columns.Get(id).Steel; }
    public static void dji(Model* model, int id, float gangh) { Columns.Get(id).Steel = gangh; }
    public static int djh(Model* model, int id) { return Columns.Get(id).Seis; }
    public static void djg(Model* model, int id, int kzdj) { Columns.Get(id).Seis = kzdj; }

    // Wall
    public static int djd(Model* model, int id) { return Walls.Get(id).Sect; }
    public static void djc(Model* model, int id, int isect) { Walls.Get(id).Sect = isect; }
    public static void dja(Model* model, int id, int isect, int offset, int btmEle, int startEle, int endEle) { SetSeg(Walls, id, isect, offset, btmEle, startEle, endEle); }
    public static float dix(Model* model, int id) { return Walls.Get(id).Concrete; }
    public static void diw(Model* model, int id, float hntdj) { Walls.Get(id).Concrete = hntdj; }
    public static int div(Model* model, int id) { return Walls.Get(id).Seis; }
    public static void diu(Model* model, int id, int kzdj) { Walls.Get(id).Seis = kzdj; }

    // WallHole
    public static int dif(Model* model, int id) { return WallHoles.Get(id).Sect; }
    public static void die(Model* model, int id, int isect) { WallHoles.Get(id).Sect = isect; }
    public static void dic(Model* model, int id, int isect, int ec, int btmEle) { SetSeg(WallHoles, id, isect, ec, btmEle); }

    // Brace: its placement is startOffsetX, startOffsetY, startEle, endOffsetX, endOffsetY, endEle, rotateAng, wholeEx, wholeEy
    public static int dir(Model* model, int id) { return Braces.Get(id).Sect; }
    public static void diq(Model* model, int id, int isect) { Braces.Get(id).Sect = isect; }
    public static void dio(Model* model, int id, int isect, int startOffsetX, int startOffsetY, int startEle, int endOffsetX, int endOffsetY, int endEle, float rotateAng, int wholeEx, int wholeEy)
    {
        SetSeg(Braces, id, isect, startOffsetX, startOffsetY, startEle, endOffsetX, endOffsetY, endEle, rotateAng, wholeEx, wholeEy);
    }
    public static void dio(Model* model, int id, int isect, int startEle, int endEle, float rotateAng)
    {
        Member brace = Braces.Get(id);
        brace.Sect = isect;
        brace.Seg[2] = startEle;
        brace.Seg[5] = endEle;
        brace.Seg[6] = rotateAng;
    }
    public static float din(Model* model, int id) { return Braces.Get(id).Concrete; }
    public static void dim(Model* model, int id, float hntdj) { Braces.Get(id).Concrete = hntdj; }
    public static float dil(Model* model, int id) { return Braces.Get(id).Steel; }
    public static void dik(Model* model, int id, float gangh) { Braces.Get(id).Steel = gangh; }
    public static int dij(Model* model, int id) { return Braces.Get(id).Seis; }
    public static void dii(Model* model, int id, int kzdj) { Braces.Get(id).Seis = kzdj; }

    // Net: an arc net holds its center node after its start and end
    public static int djx(Model* model, int id) { return Nets.Get(id).Nodes.Length == 3 ? 1 : 0; }

    // Node: its placement is x, y, elevation
    public static void dou(Model* model, int id, float x, float y)
    {
        Member node = Nodes.Get(id);
        node.Seg[0] = x;
        node.Seg[1] = y;
    }
    public static int dor(Model* model, int id) { return (int)Nodes.Get(id).Seg[2]; }
    public static void doq(Model* model, int id, int ele) { Nodes.Get(id).Seg[2] = ele; }

    // Slab: its placement is thick, deadFaceLoad, liveFaceLoad, elevation
    public static void dhz(Model* model, int id, int thick, int deadFaceLoad, float liveFaceLoad, int elevation)
    {
        Slabs.Get(id).Seg = new float[] { thick, deadFaceLoad, liveFaceLoad, elevation };
    }

    // SlabHole
    public static int dht(Model* model, int id) { return SlabHoles.Get(id).Sect; }

    // Plao
    public static int dhr(Model* model, int id) { return Plaos.Get(id).Sect; }
    public static void dhq(Model* model, int id, int isect) { Plaos.Get(id).Sect = isect; }

    // NaturalFloor
    public static void dhh(NaturalFloor* floor, int stdFlrID) { floor->StandFloorIndex = stdFlrID; }
    public static int dhg(NaturalFloor* floor) { return floor->StandFloorIndex; }
    public static void dhf(NaturalFloor* floor, float btmEle) { floor->BottomElevation = btmEle; }
    public static float dhe(NaturalFloor* floor) { return floor->BottomElevation; }
    public static void dhd(NaturalFloor* floor, float flrHeight) { floor->FloorHeight = flrHeight; }
    public static float dhc(NaturalFloor* floor) { return floor->FloorHeight; }

    // a segment call sets the section with the placement
    private static void SetSeg(MemberTable table, int id, int isect, params float[] seg)
    {
        Member member = table.Get(id);
        member.Sect = isect;
        member.Seg = seg;
    }

    // the first other beam, in creation order, whose net has the node at this beam's net's start (end 0) or end (end 1)
    private static int LinkedBeam(int id, int end)
    {
        int node = Nets.Get(Beams.Get(id).Host).Nodes[end];
        foreach (Member beam in Beams.Items)
        {
            Member net = Nets.Find(beam.Host);
            if (beam.ID != id && net != null && (net.Nodes[0] == node || net.Nodes[1] == node))
                return beam.ID;
        }
        return 0;
    }
}
