/*
 * Drives the floor model end to end by adding nodes, then nets between node IDs, then members
 * placed on net or node IDs, then forming and editing slabs, and finally printing counts and beam
 * properties read back from the floor. Each placement call takes an ID returned by an earlier
 * call, so this order is required.
 */
using System;
using APIFrameworkRef;

// Builds one standard floor through the library as a caller would, and prints what it reads back.
using (StandFloor floor = new StandFloor())
{
    floor.SetInfoValue(1, 3000);
    floor.SetDeadLive(5.0f, 2.0f);

    // a 2 x 1 grid of 6000 mm bays, and an arc net over its right bay
    Node[] nodes = new Node[6];
    for (int i = 0; i < 6; i++)
        nodes[i] = floor.AddNode(6000 * (i % 3), 6000 * (i / 3));
    // Each pair indexes into nodes. The first four run along x and the last three along y, so
    // nets[4] joins nodes 0 and 3 on the x = 0 edge, where the wall is placed.
    int[][] lines = { new[] { 0, 1 }, new[] { 1, 2 }, new[] { 3, 4 }, new[] { 4, 5 }, new[] { 0, 3 }, new[] { 1, 4 }, new[] { 2, 5 } };
    Net[] nets = new Net[lines.Length];
    for (int i = 0; i < lines.Length; i++)
        nets[i] = floor.AddLineNet(nodes[lines[i][0]].GetID(), nodes[lines[i][1]].GetID());
    Net arc = floor.AddArcNet(nodes[4].GetID(), nodes[2].GetID(), nodes[5].GetID());

    foreach (Net net in nets)
        floor.AddBeam(1, net.GetID(), 0, 0, 0, 0).SetConcreteGrade(30);
    Beam arcBeam = floor.AddBeam(2, arc.GetID());
    foreach (Node node in nodes)
        floor.AddColumn(1, node.GetID()).SetSeisGrade(2);
    Wall wall = floor.AddWall(1, nets[4].GetID(), 0, 0, 0, 0);
    floor.AddWallHole(1, wall.GetID(), 500, 900);
    floor.AddBrace(1, nodes[1].GetID(), nodes[5].GetID(), 0, 0, 0);

    floor.AutoFormSlab();
    // Indexing with [0] relies on AutoFormSlab having formed at least one slab.
    Slab slab = floor.GetSlabs()[0];
    slab.Set(120, 5, 2.0f, 0);
    floor.AddSlabHole(1, slab.GetID(), nodes[0].GetID(), 1000, 1000, 0);
    floor.AddPlao(1, nets[0].GetID(), 0, 0, 1500);

    using (RealFloor realFloor = new RealFloor())
    {
        realFloor.SetStandFloorIndex(1);
        realFloor.SetFloorHeight(3600);
        realFloor.SetBottomElevation(0);
        Console.WriteLine("natural floor: standard floor {0}, height {1}, bottom elevation {2}",
            realFloor.GetStandFloorIndex(), realFloor.GetFloorHeight(), realFloor.GetBottomElevation());
    }

    // The last print checks whether arcBeam, which was created with section 2, still appears in
    // GetBeams after this call.
    floor.DeleteBeamSection(2);

    Console.WriteLine("info value 1: {0}", floor.GetInfoValue(1));
    Console.WriteLine("nodes {0}, nets {1}, beams {2}, columns {3}, walls {4}, wall holes {5}, braces {6}",
        floor.GetNodes().Count, floor.GetNets().Count, floor.GetBeams().Count, floor.GetColumns().Count,
        floor.GetWalls().Count, floor.GetWallHoles().Count, floor.GetBraces().Count);
    Console.WriteLine("slabs {0}, slab holes {1}, cantilever slabs {2}",
        floor.GetSlabs().Count, floor.GetSlabHoles().Count, floor.GetPlaos().Count);
    Beam first = floor.GetBeams()[0];
    Console.WriteLine("beam {0}: section {1}, concrete C{2}, right neighbour beam {3}; arc net {4} is arc: {5}; beam {6} removed: {7}",
        first.GetID(), first.GetSect(), first.GetConcreteGrade(), first.GetLinkRight(), arc.GetID(), arc.IsArc(),
        arcBeam.GetID(), !floor.GetBeams().Contains(arcBeam));
}
