/*
 * Tests StandFloor and the member objects it hands out. Each test adds nodes and nets, hangs
 * beams, columns, walls, holes, braces, slabs or Plaos on them, and reads their values back. It
 * also checks the links between beams, and that deleting by ID or by section removes only what it
 * names. Every StandFloor works on the same model, which is never reset. So each test keeps its
 * nodes in its own x range (100000 up to 900000) and uses its own section numbers. That way
 * finding a node by place, or deleting a section, never reaches another test's members. The last
 * two tests cover RealFloor values and native holder objects.
 */
using System.Collections.Generic;
using APIFrameworkRef;
using Xunit;

// All tests share the one model: each works from what it created itself, at coordinates and sections of its own.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace APIFrameworkRef.Tests
{
    /// <summary>
    /// The tests run one at a time, and the members of earlier tests stay in the model, so any
    /// total is read before a test adds to it.
    /// </summary>
    public class StandFloorTests
    {
        [Fact]
        public void NewStandFloorLoadsEveryMemberKindTheModelHolds()
        {
            // The triangle a-b-c closes one room, so AutoFormSlab leaves a slab for the slab hole
            // to stand on; every other member hangs off these nodes, the net a-b or that slab.
            StandFloor floor = new StandFloor();
            int a = floor.AddNode(100000, 0).GetID();
            int b = floor.AddNode(100000, 1000).GetID();
            int c = floor.AddNode(101000, 0).GetID();
            int net = floor.AddLineNet(a, b).GetID();
            floor.AddLineNet(b, c);
            floor.AddLineNet(c, a);
            floor.AutoFormSlab();
            int slab = floor.GetSlabs()[0].GetID();
            int beam = floor.AddBeam(101, net).GetID();
            int column = floor.AddColumn(101, a).GetID();
            int wall = floor.AddWall(101, net).GetID();
            int wallHole = floor.AddWallHole(101, wall, 0, 0).GetID();
            int brace = floor.AddBrace(101, a, b, 0, 0, 0).GetID();
            int slabHole = floor.AddSlabHole(101, slab, a, 0, 0, 0).GetID();
            int plao = floor.AddPlao(101, net, 0, 0, 500).GetID();

            // A second StandFloor, made after all the adds, must reach each member the first one
            // created, because both work on the same current model.
            StandFloor loaded = new StandFloor();

            Assert.Equal(a, loaded.GetNode(a).GetID());
            Assert.Equal(net, loaded.GetNet(net).GetID());
            Assert.Equal(beam, loaded.GetBeam(beam).GetID());
            Assert.Equal(column, loaded.GetColumn(column).GetID());
            Assert.Equal(wall, loaded.GetWall(wall).GetID());
            Assert.Equal(wallHole, loaded.GetWallHole(wallHole).GetID());
            Assert.Equal(brace, loaded.GetBrace(brace).GetID());
            Assert.Equal(slab, loaded.GetSlab(slab).GetID());
            Assert.Equal(slabHole, loaded.GetSlabHole(slabHole).GetID());
            Assert.Equal(plao, loaded.GetPlao(plao).GetID());
            Assert.Equal(101, loaded.GetBeam(beam).GetSect());
        }

        [Fact]
        public void InfoValuesAreKeptByKind()
        {
            StandFloor floor = new StandFloor();
            // 201 and 202 serve only as keys: each kind must keep its own value, whether
            // fractional or whole.
            floor.SetInfoValue(201, 3.5f);
            floor.SetInfoValue(202, 120);

            Assert.Equal(3.5f, floor.GetInfoValue(201));
            Assert.Equal(120, floor.GetInfoValue(202));
        }

        [Fact]
        public void NodesAreAddedMovedAndDeleted()
        {
            StandFloor floor = new StandFloor();
            Node node = floor.AddNode(200000, 0);
            // Adding a node where one already stands must return that node, and GetNodes must
            // still list it only once.
            Assert.Equal(node.GetID(), floor.AddNode(200000, 0).GetID());
            Assert.Single(floor.GetNodes(), n => n.GetID() == node.GetID());

            node.Set(200500, 500);
            node.SetElevation(-300);
            // After Set moves the node, the new place finds it; the elevation is set and read
            // apart from x and y.
            Assert.Equal(node.GetID(), floor.AddNode(200500, 500).GetID());
            Assert.Equal(-300, node.GetElevation());

            floor.DeleteNode(node.GetID());
            Assert.Throws<KeyNotFoundException>(() => floor.GetNode(node.GetID()));
            // Deleting frees the place but not the ID: a node added there again gets a higher ID
            // than the deleted one.
            Assert.True(floor.AddNode(200500, 500).GetID() > node.GetID());
        }

        [Fact]
        public void LineAndArcNetsAreAddedAndDeleted()
        {
            StandFloor floor = new StandFloor();
            int a = floor.AddNode(300000, 0).GetID();
            int b = floor.AddNode(301000, 0).GetID();
            int center = floor.AddNode(300500, 0).GetID();
            Net line = floor.AddLineNet(a, b);
            Net arc = floor.AddArcNet(center, a, b);

            // A line net between the same nodes in the other order must be the existing net, not a
            // second one.
            Assert.Equal(line.GetID(), floor.AddLineNet(b, a).GetID());
            Assert.Equal(0, line.IsArc());
            Assert.Equal(1, arc.IsArc());

            // The line and the arc share both end nodes, and deleting the line must still leave
            // the arc.
            floor.DeleteNet(line.GetID());
            Assert.Throws<KeyNotFoundException>(() => floor.GetNet(line.GetID()));
            Assert.Equal(arc.GetID(), floor.GetNet(arc.GetID()).GetID());
        }

        [Fact]
        public void BeamsAreSetLinkedAndDeleted()
        {
            StandFloor floor = new StandFloor();
            int a = floor.AddNode(400000, 0).GetID();
            int b = floor.AddNode(401000, 0).GetID();
            int c = floor.AddNode(402000, 0).GetID();
            Beam left = floor.AddBeam(501, floor.AddLineNet(a, b).GetID(), 0, 0, 0, 0);
            Beam right = floor.AddBeam(502, floor.AddLineNet(b, c).GetID());

            left.SetSect(503);
            Assert.Equal(503, left.GetSect());
            right.SetSeg(504, 100, 0, 0, 0);
            Assert.Equal(504, right.GetSect());
            left.SetConcreteGrade(30);
            left.SetSteelGrade(360);
            left.SetSeisGrade(2);
            Assert.Equal(30, left.GetConcreteGrade());
            Assert.Equal(360, left.GetSteelGrade());
            Assert.Equal(2, left.GetSeisGrade());
            // left runs from a to b and right from b to c, so they meet only at b. That makes
            // right the right link of left, and left the left link of right. No other beam touches
            // a, so left's left link is 0.
            Assert.Equal(right.GetID(), left.GetLinkRight());
            Assert.Equal(0, left.GetLinkLeft());
            Assert.Equal(left.GetID(), right.GetLinkLeft());

            // SetSect moved left to 503, so deleting section 503 must take both left and this new
            // beam. right, moved to 504 by SetSeg, must stay.
            Beam other = floor.AddBeam(503, floor.AddLineNet(a, c).GetID());
            floor.DeleteBeamSection(503);
            Assert.DoesNotContain(floor.GetBeams(), beam => beam.GetID() == left.GetID() || beam.GetID() == other.GetID());
            Assert.Equal(right.GetID(), floor.GetBeam(right.GetID()).GetID());
            floor.DeleteBeam(right.GetID());
            Assert.Throws<KeyNotFoundException>(() => floor.GetBeam(right.GetID()));
        }

        [Fact]
        public void ColumnsAreSetAndDeleted()
        {
            StandFloor floor = new StandFloor();
            int a = floor.AddNode(500000, 0).GetID();
            Column column = floor.AddColumn(601, a, 50, 50, 0, 45);
            Column other = floor.AddColumn(602, floor.AddNode(501000, 0).GetID());

            column.SetSect(603);
            Assert.Equal(603, column.GetSect());
            column.SetSeg(604, 0, 0, 0, 0);
            Assert.Equal(604, column.GetSect());
            column.SetConcreteGrade(40);
            column.SetSteelGrade(400);
            column.SetSeisGrade(1);
            Assert.Equal(40, column.GetConcreteGrade());
            Assert.Equal(400, column.GetSteelGrade());
            Assert.Equal(1, column.GetSeisGrade());

            // SetSeg gave the column section 604, so this delete removes it, while other keeps 602
            // until it is deleted by ID.
            floor.DeleteColumnSection(604);
            Assert.Throws<KeyNotFoundException>(() => floor.GetColumn(column.GetID()));
            Assert.Equal(other.GetID(), floor.GetColumn(other.GetID()).GetID());
            floor.DeleteColumn(other.GetID());
            Assert.DoesNotContain(floor.GetColumns(), c => c.GetID() == other.GetID());
        }

        [Fact]
        public void WallsAndWallHolesAreSetAndDeleted()
        {
            StandFloor floor = new StandFloor();
            int net = floor.AddLineNet(floor.AddNode(600000, 0).GetID(), floor.AddNode(606000, 0).GetID()).GetID();
            // Both walls stand on one net and each carries a hole, so the section deletes below
            // show that they take only the members with that section.
            Wall wall = floor.AddWall(701, net, 0, 0, 0, 0);
            Wall other = floor.AddWall(702, net);
            WallHole hole = floor.AddWallHole(711, wall.GetID(), 1000, 900);
            WallHole otherHole = floor.AddWallHole(712, other.GetID(), 1000, 900);

            wall.SetSeg(703, 0, 0, 0, 0);
            Assert.Equal(703, wall.GetSect());
            other.SetSect(704);
            Assert.Equal(704, other.GetSect());
            wall.SetConcreteGrade(35);
            wall.SetSeisGrade(3);
            Assert.Equal(35, wall.GetConcreteGrade());
            Assert.Equal(3, wall.GetSeisGrade());
            hole.SetSeg(713, 500, 0);
            Assert.Equal(713, hole.GetSect());
            otherHole.SetSect(714);
            Assert.Equal(714, otherHole.GetSect());

            // hole now has 713 and otherHole 714, so this delete removes only hole; likewise wall
            // has 703 and other 704 when the walls are deleted below.
            floor.DeleteWallHoleSection(713);
            Assert.Throws<KeyNotFoundException>(() => floor.GetWallHole(hole.GetID()));
            floor.DeleteWallHole(otherHole.GetID());
            Assert.DoesNotContain(floor.GetWallHoles(), h => h.GetID() == otherHole.GetID());
            floor.DeleteWallSection(703);
            Assert.Throws<KeyNotFoundException>(() => floor.GetWall(wall.GetID()));
            Assert.Equal(other.GetID(), floor.GetWall(other.GetID()).GetID());
            floor.DeleteWall(other.GetID());
            Assert.DoesNotContain(floor.GetWalls(), w => w.GetID() == other.GetID());
        }

        [Fact]
        public void BracesAreSetAndDeleted()
        {
            StandFloor floor = new StandFloor();
            int a = floor.AddNode(700000, 0).GetID();
            int b = floor.AddNode(701000, 0).GetID();
            Brace brace = floor.AddBrace(801, a, b, 0, 0, 0, 0, 0, 3000, 0, 0, 0);
            Brace other = floor.AddBrace(802, b, a, 0, 3000, 0);

            brace.SetSeg(803, 0, 0, 0, 0, 0, 3000, 0, 0, 0);
            Assert.Equal(803, brace.GetSect());
            other.SetSeg(804, 0, 2800, 0);
            Assert.Equal(804, other.GetSect());
            // The final SetSect leaves brace at 805, the section that the delete below must match.
            brace.SetSect(805);
            Assert.Equal(805, brace.GetSect());
            brace.SetConcreteGrade(30);
            brace.SetSteelGrade(235);
            brace.SetSeisGrade(4);
            Assert.Equal(30, brace.GetConcreteGrade());
            Assert.Equal(235, brace.GetSteelGrade());
            Assert.Equal(4, brace.GetSeisGrade());

            floor.DeleteBraceSection(805);
            Assert.Throws<KeyNotFoundException>(() => floor.GetBrace(brace.GetID()));
            floor.DeleteBrace(other.GetID());
            Assert.DoesNotContain(floor.GetBraces(), br => br.GetID() == other.GetID());
        }

        [Fact]
        public void AutoFormSlabFormsOneSlabPerRoom()
        {
            StandFloor floor = new StandFloor();
            // Forming and counting first gives a baseline from all nets already in the model, and
            // the later counts are offsets from it.
            floor.AutoFormSlab();
            int before = floor.GetSlabs().Count;

            // a 2 x 2 grid of bays, and an arc over one outer net closing one more room
            int[,] nodes = new int[3, 3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    nodes[i, j] = floor.AddNode(800000 + 1000 * i, 1000 * j).GetID();
            // Each pass adds one net in each direction, 3 x 2 + 3 x 2 = 12 line nets over the 9
            // grid nodes.
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 2; j++)
                {
                    floor.AddLineNet(nodes[i, j], nodes[i, j + 1]);
                    floor.AddLineNet(nodes[j, i], nodes[j + 1, i]);
                }
            // The arc joins nodes[0,0] and nodes[1,0], which a line net already joins, so it
            // closes one more room; its center is a new node off the grid.
            floor.AddArcNet(floor.AddNode(800500, -500).GetID(), nodes[0, 0], nodes[1, 0]);
            floor.AutoFormSlab();
            List<Slab> formed = floor.GetSlabs();
            // 13 nets over 9 end nodes in one connected piece give 13 - 9 + 1 = 5 rooms: the four
            // bays plus the one under the arc.
            Assert.Equal(before + 5, formed.Count);

            // Forming again replaces the slabs instead of adding more: the count is unchanged, but
            // the earlier first slab can no longer be found.
            floor.AutoFormSlab();
            Assert.Equal(before + 5, floor.GetSlabs().Count);
            Assert.Throws<KeyNotFoundException>(() => floor.GetSlab(formed[0].GetID()));

            Slab slab = floor.GetSlabs()[0];
            slab.Set(120, 5, 2.0f, 0);
            floor.DeleteSlab(slab.GetID());
            Assert.Equal(before + 4, floor.GetSlabs().Count);
        }

        [Fact]
        public void SlabHolesAndCantileverSlabsAreAddedAndDeleted()
        {
            StandFloor floor = new StandFloor();
            int a = floor.AddNode(900000, 0).GetID();
            int b = floor.AddNode(901000, 0).GetID();
            int net = floor.AddLineNet(a, b).GetID();
            // The line and the arc between the same two nodes close one room (2 nets - 2 nodes + 1
            // = 1), which gives the hole a slab.
            floor.AddArcNet(floor.AddNode(900500, 0).GetID(), a, b);
            floor.AutoFormSlab();
            SlabHole hole = floor.AddSlabHole(901, floor.GetSlabs()[0].GetID(), a, 100, 100, 0);
            Plao plao = floor.AddPlao(911, net, 0, 0, 1200);

            Assert.Equal(901, hole.GetSect());
            Assert.Equal(911, plao.GetSect());
            plao.SetSect(912);
            Assert.Equal(912, plao.GetSect());

            floor.DeleteSlabHole(hole.GetID());
            floor.DeletePlao(plao.GetID());
            Assert.Throws<KeyNotFoundException>(() => floor.GetSlabHole(hole.GetID()));
            Assert.Throws<KeyNotFoundException>(() => floor.GetPlao(plao.GetID()));
        }

        [Fact]
        public void RealFloorKeepsItsValues()
        {
            // RealFloor is disposable, and the using block releases it even when an assertion
            // fails.
            using (RealFloor floor = new RealFloor())
            {
                floor.SetStandFloorIndex(2);
                floor.SetFloorHeight(3300);
                floor.SetBottomElevation(3600);

                Assert.Equal(2, floor.GetStandFloorIndex());
                Assert.Equal(3300, floor.GetFloorHeight());
                Assert.Equal(3600, floor.GetBottomElevation());
            }
        }

        [Fact]
        public unsafe void NativeHoldersAreMadeAndDisposed()
        {
            PlateLoadData plateLoad = new PlateLoadData();
            // unsafe is needed to compare the pointer field with null; the other holders pass as
            // long as making and disposing them does not throw.
            Assert.True(plateLoad.m_plateload != null);
            plateLoad.Dispose();

            new BeamSection().Dispose();
            new BraceSection().Dispose();
            new ColumnSection().Dispose();
            new WallSection().Dispose();
            new WindowSection().Dispose();
            new SlabHoleSection().Dispose();
            new PlaoSection().Dispose();
            new LoadCaseData().Dispose();
            new LoadDefineData().Dispose();
        }
    }
}
