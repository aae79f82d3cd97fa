// Stand-in for PKPM's native model engine, which these machines lack: the ANK calls that StandFloor
// makes on the current standard floor, working on the in-memory model of NativeModel.cs.
using System.Collections.Generic;
using static NativeModel;

internal static class CAPI
{
    public static float ANKGetInfoValue(int ikind)
    {
        float val;
        return InfoValues.TryGetValue(ikind, out val) ? val : 0;
    }

    public static void ANKSetInfoValue(int ikind, float val)
    {
        InfoValues[ikind] = val;
    }

    public static void ANKSetDeadLive(float dead, float live)
    {
        DeadFaceLoad = dead;
        LiveFaceLoad = live;
    }

    // a node at the place of an existing one is that node
    public static int ANKAddNode(float x, float y)
    {
        Member node = Nodes.Items.Find(n => n.Seg[0] == x && n.Seg[1] == y);
        return node != null ? node.ID : Nodes.Add(new Member { Seg = new float[] { x, y, 0 } });
    }

    // a line net between two nodes that a line net already joins is that net
    public static int ANKAddLineNet(int startNode, int endNode)
    {
        Member net = Nets.Items.Find(n => n.Nodes.Length == 2
            && (n.Nodes[0] == startNode && n.Nodes[1] == endNode || n.Nodes[0] == endNode && n.Nodes[1] == startNode));
        return net != null ? net.ID : Nets.Add(new Member { Nodes = new int[] { startNode, endNode } });
    }

    public static int ANKAddArcNet(int centerNode, int startNode, int endNode)
    {
        return Nets.Add(new Member { Nodes = new int[] { startNode, endNode, centerNode } });
    }

    public static int ANKAddBeam(int isect, int netID, int offset, int startEle, int endEle, float rotateAng)
    {
        return Beams.Add(new Member { Sect = isect, Host = netID, Seg = new float[] { offset, startEle, endEle, rotateAng } });
    }

    public static int ANKAddBeam(int isect, int netID)
    {
        return ANKAddBeam(isect, netID, 0, 0, 0, 0);
    }

    public static int ANKAddColumn(int isect, int nodeID, int offsetX, int offsetY, int btmEle, float rotateAng)
    {
        return Columns.Add(new Member { Sect = isect, Host = nodeID, Seg = new float[] { offsetX, offsetY, btmEle, rotateAng } });
    }

    public static int ANKAddColumn(int isect, int nodeID)
    {
        return ANKAddColumn(isect, nodeID, 0, 0, 0, 0);
    }

    public static int ANKAddWall(int isect, int netID, int offset, int btmEle, int startEle, int endEle)
    {
        return Walls.Add(new Member { Sect = isect, Host = netID, Seg = new float[] { offset, btmEle, startEle, endEle } });
    }

    public static int ANKAddWall(int isect, int netID)
    {
        return ANKAddWall(isect, netID, 0, 0, 0, 0);
    }

    public static int ANKAddBrace(int isect, int startNodeID, int endNodeID, int startOffsetX, int startOffsetY, int startEle, int endOffsetX, int endOffsetY, int endEle, float rotateAng, int wholeEx, int wholeEy)
    {
        return Braces.Add(new Member { Sect = isect, Nodes = new int[] { startNodeID, endNodeID },
            Seg = new float[] { startOffsetX, startOffsetY, startEle, endOffsetX, endOffsetY, endEle, rotateAng, wholeEx, wholeEy } });
    }

    public static int ANKAddBrace(int isect, int startNodeID, int endNodeID, int startEle, int endEle, float rotateAng)
    {
        return ANKAddBrace(isect, startNodeID, endNodeID, 0, 0, startEle, 0, 0, endEle, rotateAng, 0, 0);
    }

    public static int ANKAddWallHole(int isect, int wallID, int ec, int btmEle)
    {
        return WallHoles.Add(new Member { Sect = isect, Host = wallID, Seg = new float[] { ec, btmEle } });
    }

    public static int ANKAddSlabHole(int isect, int slabID, int baseNode, int ex, int ey, float rotateAng)
    {
        return SlabHoles.Add(new Member { Sect = isect, Host = slabID, Nodes = new int[] { baseNode }, Seg = new float[] { ex, ey, rotateAng } });
    }

    public static int ANKAddPlao(int isect, int netID, int ec, int ez, int dr)
    {
        return Plaos.Add(new Member { Sect = isect, Host = netID, Seg = new float[] { ec, ez, dr } });
    }

    // A room is a closed region bounded by nets. Nets are taken to meet only at their end nodes, never
    // crossing, so the plane graph they form has E - V + C rooms: E nets, V distinct end nodes, C connected
    // groups among those nodes. The floor's slabs are replaced by one slab per room.
    public static void ANKAutoFormSlab()
    {
        Dictionary<int, int> parent = new Dictionary<int, int>();
        int groups = 0;
        foreach (Member net in Nets.Items)
        {
            for (int end = 0; end < 2; ++end)
            {
                if (!parent.ContainsKey(net.Nodes[end]))
                {
                    parent.Add(net.Nodes[end], net.Nodes[end]);
                    ++groups;
                }
            }
        }
        foreach (Member net in Nets.Items)
        {
            int start = Root(parent, net.Nodes[0]);
            int end = Root(parent, net.Nodes[1]);
            if (start != end)
            {
                parent[start] = end;
                --groups;
            }
        }
        Slabs.Items.Clear();
        for (int room = Nets.Qty() - parent.Count + groups; room > 0; --room)
            Slabs.Add(new Member { Seg = new float[4] });
    }

    private static int Root(Dictionary<int, int> parent, int node)
    {
        while (parent[node] != node)
            node = parent[node];
        return node;
    }

    public static void ANKDeleteNode(int id) { Nodes.Delete(id); }
    public static void ANKDeleteNet(int id) { Nets.Delete(id); }
    public static void ANKDeleteBeam(int id) { Beams.Delete(id); }
    public static void ANKDeleteColumn(int id) { Columns.Delete(id); }
    public static void ANKDeleteWall(int id) { Walls.Delete(id); }
    public static void ANKDeleteWallHole(int id) { WallHoles.Delete(id); }
    public static void ANKDeleteBrace(int id) { Braces.Delete(id); }
    public static void ANKDeleteSlab(int id) { Slabs.Delete(id); }
    public static void ANKDeleteSlabHole(int id) { SlabHoles.Delete(id); }
    public static void ANKDeletePlao(int id) { Plaos.Delete(id); }

    public static void ANKDeleteBeamSection(int isect) { Beams.DeleteSection(isect); }
    public static void ANKDeleteColumnSection(int isect) { Columns.DeleteSection(isect); }
    public static void ANKDeleteWallSection(int isect) { Walls.DeleteSection(isect); }
    public static void ANKDeleteBraceSection(int isect) { Braces.DeleteSection(isect); }
    public static void ANKDeleteWallHoleSection(int isect) { WallHoles.DeleteSection(isect); }

    // index counts from 1, in creation order
    public static int ANKGetNodeQty() { return Nodes.Qty(); }
    public static int ANKGetNodeID(int index) { return Nodes.ID(index); }
    public static int ANKGetNetQty() { return Nets.Qty(); }
    public static int ANKGetNetID(int index) { return Nets.ID(index); }
    public static int ANKGetBeamQty() { return Beams.Qty(); }
    public static int ANKGetBeamID(int index) { return Beams.ID(index); }
    public static int ANKGetColumnQty() { return Columns.Qty(); }
    public static int ANKGetColumnID(int index) { return Columns.ID(index); }
    public static int ANKGetWallQty() { return Walls.Qty(); }
    public static int ANKGetWallID(int index) { return Walls.ID(index); }
    public static int ANKGetWallHoleQty() { return WallHoles.Qty(); }
    public static int ANKGetWallHoleID(int index) { return WallHoles.ID(index); }
    public static int ANKGetBraceQty() { return Braces.Qty(); }
    public static int ANKGetBraceID(int index) { return Braces.ID(index); }
    public static int ANKGetSlabQty() { return Slabs.Qty(); }
    public static int ANKGetSlabID(int index) { return Slabs.ID(index); }
    public static int ANKGetSlabHoleQty() { return SlabHoles.Qty(); }
    public static int ANKGetSlabHoleID(int index) { return SlabHoles.ID(index); }
    public static int ANKGetPlaoQty() { return Plaos.Qty(); }
    public static int ANKGetPlaoID(int index) { return Plaos.ID(index); }
}
