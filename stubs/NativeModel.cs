// Stand-in for PKPM's native model engine, which these machines lack: the one current model, held
// in memory. For the current standard floor it keeps the info values, the dead and live face loads,
// and each member kind's records in creation order.
using System.Collections.Generic;

// One member of the model
internal class Member
{
    public int ID;
    public int Sect;
    // the nodes it is placed by: a net's start and end (then an arc's center), a brace's ends, a slab hole's base node
    public int[] Nodes = new int[0];
    // the node, net, wall or slab it stands on
    public int Host;
    // the rest of its placement, in the order of the call that gave it
    public float[] Seg = new float[0];
    public float Concrete;
    public float Steel;
    public int Seis;
}

// One member kind's records: IDs count from 1 and are never reused after a delete
internal class MemberTable
{
    private int m_LastID;

    public readonly List<Member> Items = new List<Member>();

    public int Add(Member member)
    {
        member.ID = ++m_LastID;
        Items.Add(member);
        return member.ID;
    }

    public Member Find(int id)
    {
        return Items.Find(m => m.ID == id);
    }

    public Member Get(int id)
    {
        Member member = Find(id);
        if (member == null)
            throw new KeyNotFoundException("The model holds no member with ID " + id + ".");
        return member;
    }

    public void Delete(int id)
    {
        Items.RemoveAll(m => m.ID == id);
    }

    public void DeleteSection(int isect)
    {
        Items.RemoveAll(m => m.Sect == isect);
    }

    public int Qty()
    {
        return Items.Count;
    }

    // index counts from 1
    public int ID(int index)
    {
        return Items[index - 1].ID;
    }
}

// The current standard floor of the one current model
internal static class NativeModel
{
    public static readonly Dictionary<int, float> InfoValues = new Dictionary<int, float>();
    public static float DeadFaceLoad;
    public static float LiveFaceLoad;

    public static readonly MemberTable Nodes = new MemberTable();
    public static readonly MemberTable Nets = new MemberTable();
    public static readonly MemberTable Beams = new MemberTable();
    public static readonly MemberTable Columns = new MemberTable();
    public static readonly MemberTable Walls = new MemberTable();
    public static readonly MemberTable WallHoles = new MemberTable();
    public static readonly MemberTable Braces = new MemberTable();
    public static readonly MemberTable Slabs = new MemberTable();
    public static readonly MemberTable SlabHoles = new MemberTable();
    public static readonly MemberTable Plaos = new MemberTable();
}
