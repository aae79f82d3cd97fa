using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace APIFrameworkRef
{
    /// <summary>
    /// ɸ̸  
    /// </summary>
    public class StandFloor : IDisposable
    {

        /// <summary>
        /// Each dictionary maps the ID returned by a wrapper's GetID to that wrapper, one
        /// dictionary per member kind of this floor. The dictionaries mirror state held on the
        /// native side behind CAPI, so every add or delete here pairs a native call with a
        /// dictionary update, and the Synchronize methods rebuild them from the native counts.
        /// </summary>
        private Dictionary<int, Node> m_Nodes;

        private Dictionary<int, Net> m_Nets;


        private Dictionary<int, Beam> m_Beams;


        private Dictionary<int, Column> m_Columns;


        private Dictionary<int, Wall> m_Walls;

        private Dictionary<int, WallHole> m_WallHoles;


        private Dictionary<int, Brace> m_Braces;


        private Dictionary<int, Slab> m_Slabs;

        private Dictionary<int, SlabHole> m_SlabHoles;


        private Dictionary<int, Plao> m_Plaos;


        /// <summary>
        /// ɸ  <see cref="StandFloor"/>    մϴ.
        /// </summary>
        public StandFloor()
        {
            // All dictionary fields are still null here, so Synchronize creates every one of them
            // and fills it from the native model. Even when every native count is zero, each
            // dictionary ends up empty rather than null, so the getters and Add methods never meet
            // a null field.
            Synchronize();
        }

        /// <summary>
        /// Ʈ      ִ  Ҹ 
        /// </summary>
        /// <param name="disposing"> Ҹ ݵ ʿѺм⸸  ߴٴ ǹ</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is false, nothing is touched. A dictionary is handed to Dispose only
            // when its runtime type implements IDisposable.
            if (disposing)
            {
                // ް     Ҹ 
                if (m_Beams is IDisposable) ((IDisposable)m_Beams).Dispose();
                if (m_Braces is IDisposable) ((IDisposable)m_Braces).Dispose();
                if (m_Columns is IDisposable) ((IDisposable)m_Columns).Dispose();
                if (m_Nets is IDisposable) ((IDisposable)m_Nets).Dispose();
                if (m_Nodes is IDisposable) ((IDisposable)m_Nodes).Dispose();
                if (m_Plaos is IDisposable) ((IDisposable)m_Plaos).Dispose();
                if (m_SlabHoles is IDisposable) ((IDisposable)m_SlabHoles).Dispose();
                if (m_Slabs is IDisposable) ((IDisposable)m_Slabs).Dispose();
                if (m_WallHoles is IDisposable) ((IDisposable)m_WallHoles).Dispose();
                if (m_Walls is IDisposable) ((IDisposable)m_Walls).Dispose();
            }

        }

        /// <summary>
        ///   ָ                      ִ  Ҹ 
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) runs the managed release path. SuppressFinalize then keeps a finalizer
            // from running it a second time for this instance.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// ɸ    û  մϴ.
        /// </summary>
        /// <param name="ikind"><see cref="InfoKind"/>  մϴ</param>
        public float GetInfoValue( int ikind )
        {
            // ikind goes straight to the native call with no range check here, so its valid values
            // are the ones defined by InfoKind.
            unsafe { return CAPI.ANKGetInfoValue (ikind); }
        }


        /// <summary>
        /// ɸ    մϴ.
        /// </summary>
        /// <param name="ikind"><see cref="InfoKind"/>  մϴ.</param>
        public void SetInfoValue( int ikind, float val )
        {
            // The value is written only on the native side, and no dictionary in this class is
            // refreshed afterwards.
            unsafe { CAPI.ANKSetInfoValue (ikind, val); }
        }


        /// <summary>
        /// Լ id     <see cref="Node"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Node"/>  մϴ.</returns>
        public Node GetNode( int pmid )
        {
            // The indexer throws KeyNotFoundException for an ID that is not in m_Nodes, including
            // one removed through DeleteNode.
            return m_Nodes[pmid];
        }


        /// <summary>
        /// ɸ     <see cref="Node"/> մϴ.
        /// </summary>
        /// <param name="x"> Xǥ S  մϴ.</param>
        /// <param name="y"> Xǥ S  մϴ.</param>
        /// <returns>  Ǵ <see cref="Node"/>  ȯմϴ.</returns>
        public Node AddNode( float x, float y )
        {
            // The native call returns the new ID, which is stored in TSGlobalVal.ID just before
            // the wrapper is constructed. The dictionary key is then read back from the wrapper
            // with GetID rather than taken from the return value, so these three steps stay
            // together and in this order.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddNode (x, y); }
            Node node = new Node();

            int pmid = node.GetID();
            // If the ID is already registered, the existing wrapper stays in the dictionary and
            // the new one is only returned. Two distinct objects can then carry the same ID.
            if (!m_Nodes.ContainsKey(pmid))
                m_Nodes.Add(pmid, node);
            return node;
        }


        /// <summary> 
        /// ɸ   Ѵ.
        /// </summary>
        /// <param name="nodeID"><see cref="Node.ID"/> մϴ.</param>
        public void DeleteNode( int nodeID )
        {
            // The native member is removed first. Dictionary.Remove returns false without throwing
            // for an unregistered ID, so an unknown ID leaves m_Nodes unchanged.
            unsafe { CAPI.ANKDeleteNode (nodeID); }
            m_Nodes.Remove(nodeID);
        }


        /// <summary>
        /// ɸ   <see cref="Net"/> մϴ.
        /// </summary>
        /// <param name="startNode">  Լ id к մϴ.</param>
        /// <param name="endNode"> Լ id  Ʈ  к մϴ.</param>
        /// <returns> <see cref="Net"/>  ȯմϴ.</returns>
        public Net AddLineNet( int startNode, int endNode )
        {
            // Same order as AddNode: the native ID is placed in TSGlobalVal.ID, then the wrapper
            // is built and keyed by GetID.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddLineNet (startNode, endNode); }
            Net net = new Net();
            
            int pmid = net.GetID();
            // An already registered ID keeps its existing wrapper, and the new one is returned
            // without being stored.
            if (!m_Nets.ContainsKey(pmid))
                m_Nets.Add(pmid, net);
            return net;
        }


        /// <summary>
        /// ɸ   <see cref="Net"/> մϴ.
        /// </summary>
        /// <param name="centerNode"> Ÿ߽ Լ id  մϴ.</param>
        /// <param name="startNode">  Լ id к մϴ.</param>
        /// <param name="endNode"> Լ id к մϴ.</param>
        /// <returns> <see cref="Net"/>  ȯմϴ.</returns>
        public Net AddArcNet( int centerNode, int startNode, int endNode )
        {
            // The three node IDs are passed as given; nothing here checks that they are present in
            // m_Nodes.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddArcNet (centerNode, startNode, endNode); }
            Net net = new Net();
            
            int pmid = net.GetID();
            if (!m_Nets.ContainsKey(pmid))
                m_Nets.Add(pmid, net);
            return net;
        }


        /// <summary>
        /// ɸ    Ѵ.
        /// </summary>
        /// <param name="netID"><see cref="Net.ID"/> մϴ.</param>
        public void DeleteNet( int netID )
        {
            // Only m_Nets is updated here; every other dictionary is left as it is.
            unsafe { CAPI.ANKDeleteNet (netID); }
            m_Nets.Remove(netID);
        }


        /// <summary>
        /// ɸ    մϴ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <param name="netID"> <see cref="Net.ID"/> մϴ.</param>
        /// <param name="offset"> <see cref="Offset"/>  մϴ. 귯   ߾  </param>
        /// <param name="startEle"> Է is eleTypeo Beam  ϴ </param>
        /// <param name="endEle"> is eleToEleo Beam  ϴ </param>
        /// <param name="rotateAng"> ̴ ȸ մϴ</param>
        /// <returns> <see cref="Beam"/> </returns>
        public Beam AddBeam( int isect, int netID , int offset , int startEle , int endEle , float  rotateAng )
        {
            // Same registration order as AddNode, with the native ID passing through
            // TSGlobalVal.ID before the wrapper is built.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddBeam (isect, netID, offset, startEle, endEle, rotateAng); }
            Beam beam = new Beam();

            int pmid = beam.GetID();
            // A duplicate ID keeps the stored wrapper, and the returned one is not added.
            if (!m_Beams.ContainsKey(pmid))
                m_Beams.Add(pmid, beam);
            return beam;
        }


        /// <summary>
        /// ɸ    մϴ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <param name="netID"> <see cref="Net.ID"/> մϴ.</param>
        /// <returns>  Ǵ <see cref="Beam"/>  ȯմϴ.</returns>
        public Beam AddBeam(int isect, int netID )
        {
            // This shorter overload passes only the section and net IDs, and follows the same
            // registration rule as the full one.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddBeam (isect, netID); }
            Beam beam = new Beam();

            int id = beam.GetID();
            if (!m_Beams.ContainsKey(id))
                m_Beams.Add(id, beam);
            return beam;
        }


        /// <summary>
        /// ɸ    Ѵ.
        /// </summary>
        /// <param name="beamID"><see cref="Beam.ID"/> մϴ.</param>
        public void DeleteBeam( int beamID )
        {
            // Unknown IDs are ignored by Remove rather than raising an error.
            unsafe { CAPI.ANKDeleteBeam (beamID); }
            m_Beams.Remove(beamID);
        }


        /// <summary>
        /// ɸ   Ѵ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <returns> <c>true</c> Բ,  <c>false</c> Ʋ ȯմϴ.</returns>
        [return : MarshalAs(UnmanagedType.U1)]
        public bool DeleteBeamSection(int isect)
        {
            // Instead of removing single entries, the whole beam dictionary is cleared and
            // refilled from the native side. Beam objects obtained before this call are therefore
            // no longer the instances stored. The method returns true in every case.
            unsafe { CAPI.ANKDeleteBeamSection (isect); }
            SynchronizeBeam();
            return true;
        }


        /// <summary>
        /// ɸ   <see cref="Column"/> մϴ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <param name="nodeID"> <see cref="Node.ID"/> մϴ.</param>
        /// <param name="offsetX"> Xθ  <see cref="Offset"/>  մϴ. 귯   ߾  </param>
        /// <param name="offsetY"> Yθ  <see cref="Offset"/>  մϴ. 귯   ߾  </param>
        /// <param name="BtmEle"> Է is eleTypeo Column  ϴ </param>
        /// <param name="rotateAng"> ̴ ȸ մϴ</param>
        /// <returns> <see cref="Column"/> </returns>
        public Column AddColumn(int isect, int nodeID , int offsetX , int offsetY , int BtmEle , float rotateAng)
        {
            // The offsets, bottom element and angle are handed to the native call unchanged; the
            // new ID then reaches the wrapper through TSGlobalVal.ID.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddColumn (isect, nodeID, offsetX, offsetY, BtmEle, rotateAng); }
            Column column = new Column();


            int pmid = column.GetID();
            // A duplicate ID keeps the stored wrapper.
            if (!m_Columns.ContainsKey(pmid))
                m_Columns.Add(pmid, column);

            return column;
        }


        /// <summary>
        /// ɸ    մϴ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <param name="nodeID"> <see cref="Node.ID"/> մϴ.</param>
        /// <returns>  Ǵ <see cref="Column"/>  ȯմϴ.</returns>
        public Column AddColumn(int isect, int nodeID )
        {
            // Same registration rule as the full overload.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddColumn (isect, nodeID); }
            Column column = new Column();

            int pmid = column.GetID();
            if (!m_Columns.ContainsKey(pmid))
                m_Columns.Add(pmid, column);

            return column;
        }


        /// <summary>
        /// ɸ    մϴ.
        /// </summary>
        /// <param name="colmID"><see cref="Column.ID"/> մϴ.</param>
        public void DeleteColumn( int colmID )
        {
            // Unknown IDs leave m_Columns unchanged.
            unsafe { CAPI.ANKDeleteColumn (colmID); }
            m_Columns.Remove(colmID);
        }


        /// <summary>
        /// ɸ   Ѵ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <returns> <c>true</c> Բ,  <c>false</c> Ʋ ȯմϴ.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DeleteColumnSection(int isect)
        {
            // The whole column dictionary is rebuilt, so earlier Column instances are replaced.
            // The method returns true in every case.
            unsafe { CAPI.ANKDeleteColumnSection (isect); }
            SynchronizeColumn();
            return true;
        }


        /// <summary>
        /// ɸ   <see cref="Wall"/> մϴ.
        /// </summary>
        /// <param name="isect">   <see cref="Section.ID"/> մϴ</param>
        /// <param name="netID">  <see cref="Net.ID"/> մϴ.</param>
        /// <param name="offset"> <see cref="Offset"/>  մϴ. 귯   ߾  </param>
        /// <param name="btmEle"> Է is eleTypeo Column  ϴ </param>
        /// <param name="startEle"> is eleToEleo Column  ϴ </param>
        /// <param name="endEle">  ̴ ȸ մϴ</param>
        /// <returns> <see cref="Wall"/> </returns>
        public Wall AddWall(int isect, int netID , int offset , int btmEle , int startEle , int endEle )
        {
            // The native ID reaches the new wrapper through TSGlobalVal.ID, and the key is read
            // back with GetID.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddWall (isect, netID, offset, btmEle, startEle, endEle); }
            Wall wall = new Wall();
           
            int pmid = wall.GetID();
            // A duplicate ID keeps the stored wrapper.
            if (!m_Walls.ContainsKey(pmid))
                m_Walls.Add(pmid, wall);
            return wall;
        }


        /// <summary>
        /// ɸ   <see cref="Wall"/> մϴ.
        /// </summary>
        /// <param name="isect">   <see cref="Section.ID"/> մϴ</param>
        /// <param name="netID">  <see cref="Net.ID"/> մϴ.</param>
        /// <returns>  Ǵ <see cref="Wall"/>  ȯմϴ.</returns>
        public Wall AddWall(int isect, int netID )
        {
            // Same registration rule as the full overload.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddWall (isect, netID); }
            Wall wall = new Wall();

            int pmid = wall.GetID();
            if (!m_Walls.ContainsKey(pmid))
                m_Walls.Add(pmid, wall);
            return wall;
        }


        /// <summary>
        /// ɸ    Ѵ.
        /// </summary>
        /// <param name="wallID"><see cref="Wall.ID"/> մϴ.</param>
        public void DeleteWall( int wallID )
        {
            // Only m_Walls is updated here; m_WallHoles is not touched.
            unsafe { CAPI.ANKDeleteWall (wallID); }
            m_Walls.Remove(wallID);
        }


        /// <summary>
        /// ɸ  Ѵ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <returns> <c>true</c> Բ,  <c>false</c> Ʋ ȯմϴ.</returns>
        [return : MarshalAs(UnmanagedType.U1)]
        public bool DeleteWallSection(int isect)
        {
            // The whole wall dictionary is rebuilt from the native side. The method returns true
            // in every case.
            unsafe { CAPI.ANKDeleteWallSection (isect); }
            SynchronizeWall();
            return true;
        }

        
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        public Brace AddBrace(int isect, int startNodeID, int endNodeID, int startOffsetX, int startOffsetY, int startEle, int endOffsetX, int endOffsetY, int endEle, float rotateAng, int wholeEx, int wholeEy)
        {
            // All twelve arguments are passed through unchanged; registration then follows the
            // same order as AddNode.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddBrace (isect, startNodeID, endNodeID, startOffsetX, startOffsetY, startEle, endOffsetX, endOffsetY, endEle, rotateAng, wholeEx, wholeEy); }
            Brace brace = new Brace();
          
            int pmid = brace.GetID();
            // A duplicate ID keeps the stored wrapper.
            if (!m_Braces.ContainsKey(pmid))
                m_Braces.Add(pmid, brace);
            return brace;
        }


        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        public Brace AddBrace(int isect, int startNodeID, int endNodeID, int startEle, int endEle, float rotateAng)
        {
            // Same registration rule as the longer overload.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddBrace (isect, startNodeID, endNodeID, startEle, endEle, rotateAng); }
            Brace brace = new Brace();
          
            int pmid = brace.GetID();
            if (!m_Braces.ContainsKey(pmid))
                m_Braces.Add(pmid, brace);
            return brace;
        }

        
        /// <param name="braceID"><see cref="Brace.ID"/> մϴ.</param>
        public void DeleteBrace(int braceID)
        {
            // Unknown IDs leave m_Braces unchanged.
            unsafe { CAPI.ANKDeleteBrace (braceID); }
            m_Braces.Remove(braceID);
        }


        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <returns> <c>true</c> Բ,  <c>false</c> Ʋ ȯմϴ.</returns>
        [return : MarshalAs(UnmanagedType.U1)]
        public bool DeleteBraceSection(int isect)
        {
            // The whole brace dictionary is rebuilt, replacing earlier Brace instances. The method
            // returns true in every case.
            unsafe { CAPI.ANKDeleteBraceSection (isect); }
            SynchronizeBrace();
            return true;
        }


        /// <summary>
        /// ̾     մϴ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <param name="WallID">  <see cref="Wall.ID"/> մϴ.</param>
        /// <param name="ec"> ޽(Ͻͽ̷  ֽϴ.) </param>
        /// <param name="BtmEle"> Է is eleTypeo Ͽ̾  ϴ </param>
        /// <returns> <see cref="WallHole"/> </returns>
        public WallHole AddWallHole ( int isect , int WallID , int ec , int BtmEle )
        {
            // WallID is passed as given; nothing here checks that it is present in m_Walls.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddWallHole (isect, WallID, ec, BtmEle); }
            WallHole wallHole = new WallHole();

            int pmid = wallHole.GetID();
            // A duplicate ID keeps the stored wrapper.
            if (!m_WallHoles.ContainsKey(pmid))
                m_WallHoles.Add(pmid, wallHole);
            return wallHole;
        }


        /// <summary>
        /// ̾    Ѵ.
        /// </summary>
        /// <param name="wndrID"><see cref="WallHole.ID"/> մϴ.</param>
        public void DeleteWallHole( int wndrID )
        {
            // Unknown IDs leave m_WallHoles unchanged.
            unsafe { CAPI.ANKDeleteWallHole (wndrID); }
            m_WallHoles.Remove(wndrID);
        }


        /// <summary>
        /// ̾   Ѵ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ</param>
        /// <returns> <c>true</c> Բ,  <c>false</c> Ʋ ȯմϴ.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DeleteWallHoleSection(int isect)
        {
            // The whole wall-hole dictionary is rebuilt. The method returns true in every case.
            unsafe { CAPI.ANKDeleteWallHoleSection (isect); }
            SynchronizeWallHole();
            return true;
        }


        /// <summary>
        /// ɸ    Ѵ.
        /// </summary>
        /// <param name="slabID"><see cref="Slab.ID"/> մϴ.</param>
        public void DeleteSlab( int slabID )
        {
            // Slabs are only removed here; they are added through AutoFormSlab, which rebuilds
            // m_Slabs.
            unsafe { CAPI.ANKDeleteSlab (slabID); }
            m_Slabs.Remove(slabID);
        }


        /// <summary>
        /// ɸ   Ҹ <see cref="SlabHole"/> մϴ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ.</param>
        /// <param name="slabID">  <see cref="Slab.ID"/> մϴ.</param>
        /// <param name="baseNode">  <see cref="Node.ID"/> մϴ.</param>
        /// <param name="ex"> x м⿡ ؼ    մϴ.</param>
        /// <param name="ey"> y м⿡ ؼ    մϴ.</param>
        /// <param name="rotateAng"> ũ⸦ ȸ մϴ.</param>
        /// <returns>  Ǵ <see cref="SlabHole"/>  ȯմϴ.</returns>
        public SlabHole AddSlabHole( int isect, int slabID ,int baseNode , int ex , int ey, float rotateAng)
        {
            // slabID and baseNode are passed as given, with no lookup in m_Slabs or m_Nodes.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddSlabHole (isect, slabID, baseNode, ex, ey, rotateAng); }
            SlabHole slabHole = new SlabHole();

            int pmid = slabHole.GetID();
            // A duplicate ID keeps the stored wrapper.
            if (!m_SlabHoles.ContainsKey(pmid))
                m_SlabHoles.Add(pmid, slabHole);
            return slabHole;
        }


        /// <summary>
        /// ɸ   Ҹ Ѵ.
        /// </summary>
        /// <param name="slabHoleID"><see cref="SlabHole.ID"/> մϴ.</param>
        public void DeleteSlabHole( int slabHoleID )
        {
            // Unknown IDs leave m_SlabHoles unchanged.
            unsafe { CAPI.ANKDeleteSlabHole (slabHoleID); }
            m_SlabHoles.Remove(slabHoleID);
        }


        /// <summary>
        /// ɸ     <see cref="Plao"/> մϴ.
        /// </summary>
        /// <param name="isect"> <see cref="Section.ID"/> մϴ.</param>
        /// <param name="netID">  <see cref="Net.ID"/> մϴ.</param>
        /// <param name="ec">  <see cref="Plao.ec"/> մϴ.</param>
        /// <param name="ez">  <see cref="Plao.ez"/> մϴ.</param>
        /// <param name="dr"> ׸ մϴ.</param>
        /// <returns>  Ͽ   <see cref="Plao"/>  ȯմϴ.</returns>
        public Plao AddPlao(int isect, int netID, int ec, int ez, int dr)
        {
            // netID is passed as given, with no lookup in m_Nets.
            unsafe { TSGlobalVal.ID = CAPI.ANKAddPlao (isect, netID, ec, ez, dr); }
            Plao plao = new Plao();

            int pmid = plao.GetID();
            // A duplicate ID keeps the stored wrapper.
            if (!m_Plaos.ContainsKey(pmid))
                m_Plaos.Add(pmid, plao);
            return plao;
        }


        /// <summary>
        /// ɸ   Ѵ.
        /// </summary>
        /// <param name="plaoID"><see cref="Plao.ID"/> մϴ.</param>
        public void DeletePlao( int plaoID )
        {
            // Unknown IDs leave m_Plaos unchanged.
            unsafe { CAPI.ANKDeletePlao (plaoID); }
            m_Plaos.Remove(plaoID);
        }


        /// <summary>
        /// ɸ    ġ մϴ.
        /// </summary>
        /// <param name="dead"> Dead Load м м մϴ.</param>
        /// <param name="live"> Live Load м м մϴ.</param>
        public void SetDeadLive( float dead , float live )
        {
            // Both values are written only on the native side; nothing is cached here.
            unsafe { CAPI.ANKSetDeadLive (dead, live); }
        }


        /// <summary>
        /// ɸ    ֽϴ.
        /// </summary>
        public void AutoFormSlab()
        {
            // After the native call, only m_Slabs is rebuilt, so every Slab object handed out
            // earlier is replaced.
            unsafe { CAPI.ANKAutoFormSlab (); }
            SynchronizeSlab();
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="Node"/>   ֽϴ .             ֽϴ.
        /// </summary>
        /// <example> 
        /// ɸ   ϴ  մϴ.
        /// <code>
        /// List<Node> nodes = stdFloor.GetNodes();
        /// for(int i = 0; i &lt; nodes.Count; i++)
        /// {
        ///     Label label = nodes[i].GetNodeLabel();
        ///     string strLabel ="";
        ///     
        ///     if(label.Phase.ID != -1)
        ///     {
        ///         Phase phase = label.Phase;
        ///         strLabel = strLabel + " " + "Phase Name : " + phase.Name;
        ///     }
        ///     if(label.Story.ID != -1)
        ///     {
        ///         Story story = label.Story;
        ///         strLabel = strLabel + " " + "Story Name : " + story.Name;
        ///     } 
        ///     strLabel = strLabel + " " + "NodeLabelTag : " + label.Tag;
        /// 
        ///     textBox1.Text = textBox1.Text + strLabel + "\r\n";
        /// }
        /// </code>
        /// </example>
        /// <returns> ɸ  ִ  ÿ <see cref="Node"/>   List 迭 ȯմϴ.</returns>

        public List<Node> GetNodes()
        {
            // A new list is built on every call. Adding to it or removing from it does not change
            // m_Nodes, but its elements are the same wrapper objects the dictionary holds. Order
            // follows dictionary enumeration, which is not guaranteed to match ID or creation
            // order.
            List<Node> list = new List<Node>();
            foreach (KeyValuePair<int, Node> kv in m_Nodes)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="Net"/>   ֽϴ .             ֽϴ.
        /// </summary>
        /// <example> 
        /// ɸ   ϴ  մϴ.
        /// <code>
        /// List<Net> nets = stdFloor.GetNets();
        /// for(int i = 0; i &lt; nets.Count; i++)
        /// {
        ///     Label label = nets[i].GetNetLabel(0);
        ///     string strLabel ="";
        ///     
        ///     if(label.Phase.ID != -1)
        ///     {
        ///         Phase phase = label.Phase;
        ///         strLabel = strLabel + " " + "Phase Name : " + phase.Name;
        ///     }
        ///     if(label.Story.ID != -1)
        ///     {
        ///         Story story = label.Story;
        ///         strLabel = strLabel + " " + "Story Name : " + story.Name;
        ///     } 
        ///     strLabel = strLabel + " " + "NodeLabelTag : " + label.Tag;
        /// 
        ///     textBox1.Text = textBox1.Text + strLabel + "\r\n";
        /// }
        /// </code>
        /// </example>
        /// <returns> ɸ  ִ  ÿ <see cref="Net"/>   List 迭 ȯմϴ.</returns>

        public List<Net> GetNets()
        {
            // Same copying rule as GetNodes: a fresh list holding the stored wrappers.
            List<Net> list = new List<Net>();
            foreach (KeyValuePair<int, Net> kv in m_Nets)
            {
                list.Add(kv.Value);
            }
            return list;
        }

        /// <summary> 
        /// ɸ  ִ   <see cref="Beam"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetBeam(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="Beam"/>   List 迭 ȯմϴ.</returns>
        public List<Beam> GetBeams()
        {
            // A fresh list each call; after DeleteBeamSection it holds the rebuilt instances.
            List<Beam> list = new List<Beam>();
            foreach (KeyValuePair<int, Beam> kv in m_Beams)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="Column"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetColumn(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="Column"/>   List 迭 ȯմϴ.</returns>
        public List<Column> GetColumns()
        {
            // A fresh list each call, holding the stored wrappers.
            List<Column> list = new List<Column>();
            foreach (KeyValuePair<int, Column> kv in m_Columns)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="Wall"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetWall(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="Wall"/>   List 迭 ȯմϴ.</returns>
        public List<Wall> GetWalls()
        {
            List<Wall> list = new List<Wall>();
            foreach (KeyValuePair<int, Wall> kv in m_Walls)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="Brace"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetBrace(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="Brace"/>   List 迭 ȯմϴ.</returns>
        public List<Brace> GetBraces()
        {
            List<Brace> list = new List<Brace>();
            foreach (KeyValuePair<int, Brace> kv in m_Braces)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="WallHole"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetWallHole(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="WallHole"/>   List 迭 ȯմϴ.</returns>
        public List<WallHole> GetWallHoles()
        {
            List<WallHole> list = new List<WallHole>();
            foreach (KeyValuePair<int, WallHole> kv in m_WallHoles)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="Slab"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetSlab(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="Slab"/>   List 迭 ȯմϴ.</returns>
        public List<Slab> GetSlabs()
        {
            // A fresh list each call; after AutoFormSlab it holds the rebuilt instances.
            List<Slab> list = new List<Slab>();
            foreach (KeyValuePair<int, Slab> kv in m_Slabs)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="SlabHole"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetSlabHole(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="SlabHole"/>   List 迭 ȯմϴ.</returns>
        public List<SlabHole> GetSlabHoles()
        {
            List<SlabHole> list = new List<SlabHole>();
            foreach (KeyValuePair<int, SlabHole> kv in m_SlabHoles)
            {
                list.Add(kv.Value);
            }
            return list;
        }


        /// <summary> 
        /// ɸ  ִ   <see cref="Plao"/>   ֽϴ .             ֽϴ.<br/>
        /// Note) <see cref="GetPlao(int)"/> Լ          ˴ϴ.
        /// </summary>
        /// <returns> ɸ  ִ  ÿ <see cref="Plao"/>   List 迭 ȯմϴ.</returns>
        public List<Plao> GetPlaos()
        {
            List<Plao> list = new List<Plao>();
            foreach (KeyValuePair<int, Plao> kv in m_Plaos)
            {
                list.Add(kv.Value);
            }
            return list;
        }

        /// <summary>
        /// Լ id     <see cref="Net"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Net"/>  մϴ.</returns>
        public Net GetNet(int pmid)
        {
            // The indexer throws KeyNotFoundException for an unknown ID.
            return m_Nets[pmid];
        }


        /// <summary>
        /// Լ id     <see cref="Beam"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Beam"/>  մϴ.</returns>
        public Beam GetBeam(int pmid)
        {
            // Throws KeyNotFoundException for an unknown ID; the instance may change after
            // DeleteBeamSection.
            return m_Beams[pmid];
        }


        /// <summary>
        /// Լ id     <see cref="Column"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Column"/>  մϴ.</returns>
        public Column GetColumn(int pmid)
        {
            return m_Columns[pmid];
        }

        /// <summary>
        /// Լ id     <see cref="Wall"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Wall"/>  մϴ.</returns>
        public Wall GetWall(int pmid)
        {
            return m_Walls[pmid];
        }


        /// <summary>
        /// Լ id     <see cref="Brace"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Brace"/>  մϴ.</returns>
        public Brace GetBrace(int pmid)
        {
            return m_Braces[pmid];
        }


        /// <summary>
        /// Լ id     <see cref="WallHole"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="WallHole"/>  մϴ.</returns>
        public WallHole GetWallHole(int pmid)
        {
            return m_WallHoles[pmid];
        }


        /// <summary>
        /// Լ id     <see cref="Slab"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Slab"/>  մϴ.</returns>
        public Slab GetSlab(int pmid)
        {
            // Throws KeyNotFoundException for an unknown ID; the instance may change after
            // AutoFormSlab.
            return m_Slabs[pmid];
        }


        /// <summary>
        /// Լ id     <see cref="SlabHole"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="SlabHole"/>  մϴ.</returns>
        public SlabHole GetSlabHole(int pmid)
        {
            return m_SlabHoles[pmid];
        }


        /// <summary>
        /// Լ id     <see cref="Plao"/>  ȯմϴ.
        /// </summary>
        /// <param name="pmid">Լ id  մϴ</param>
        /// <returns> Լ id Ϸ <see cref="Plao"/>  մϴ.</returns>
        public Plao GetPlao(int pmid)
        {
            return m_Plaos[pmid];
        }

        /// <summary>
        /// Beams, columns, braces, walls, wall holes and slabs are rebuilt by their own methods,
        /// which the Delete...Section methods and AutoFormSlab also reuse. Nodes, nets, slab holes
        /// and plaos are rebuilt only in this method.
        /// </summary>
        private void Synchronize()
        {
            SynchronizeBeam();
            SynchronizeColumn();
            SynchronizeBrace();
            SynchronizeWall();
            SynchronizeWallHole();
            SynchronizeSlab();
          
            // An existing dictionary is cleared and kept as the same instance; only a null field,
            // as on first construction, gets a new one.
            if (m_Nodes != null)
            {
                m_Nodes.Clear();
            }

            else
            {
                m_Nodes = new Dictionary<int, Node>();
            }
            if (m_Nets != null)
            {
                m_Nets.Clear();
            }

            else
            {
                m_Nets = new Dictionary<int, Net>();
            }

            if (m_SlabHoles != null)
            {
                m_SlabHoles.Clear();
            }
            else
            {
                m_SlabHoles = new Dictionary<int, SlabHole>();
            }
            if (m_Plaos != null)
            {
                m_Plaos.Clear();
            }
            else
            {
                m_Plaos = new Dictionary<int, Plao>();
            }

            unsafe
            {
                // Native positions are 1-based: with nodeQty = 3, the IDs at positions 1, 2 and 3
                // are fetched. A count of zero or less leaves m_Nodes empty.
                int nodeQty = CAPI.ANKGetNodeQty ();
                for (int index = 0; index < nodeQty; ++index)
                {
                    // As in AddNode, TSGlobalVal.ID is set right before the wrapper is built, and
                    // the key comes from GetID.
                    TSGlobalVal.ID = CAPI.ANKGetNodeID (index + 1);
                    Node node = new Node();

                    int pmid = node.GetID();
                    // If the native side reports the same ID twice, the first wrapper is kept and
                    // the later one is dropped.
                    if (!m_Nodes.ContainsKey(pmid))
                        m_Nodes.Add(pmid, node);
                }
                // Same 1-based walk as the node loop; for example, netQty = 2 reads positions 1
                // and 2.
                int netQty = CAPI.ANKGetNetQty ();
                for (int index = 0; index < netQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetNetID (index + 1);
                    Net net = new Net();
 
                    int pmid = net.GetID();
                    if (!m_Nets.ContainsKey(pmid))
                        m_Nets.Add(pmid, net);
                }
                // Same 1-based walk; a count of zero or less leaves m_SlabHoles empty.
                int slabHoleQty = CAPI.ANKGetSlabHoleQty ();
                for (int index = 0; index < slabHoleQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetSlabHoleID (index + 1);
                    SlabHole slabHole = new SlabHole();


                    int pmid = slabHole.GetID();
                    if (!m_SlabHoles.ContainsKey(pmid))
                        m_SlabHoles.Add(pmid, slabHole);
                }
                // Same 1-based walk; a count of zero or less leaves m_Plaos empty.
                int plaoQty = CAPI.ANKGetPlaoQty ();
                for (int index = 0; index < plaoQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetPlaoID (index + 1);
                    Plao plao = new Plao();

                    int pmid = plao.GetID();
                    if (!m_Plaos.ContainsKey(pmid))
                        m_Plaos.Add(pmid, plao);
                }
            }
        }

        /// <summary>
        /// This discards every cached Beam and re-reads them all. It is called from Synchronize and
        /// from DeleteBeamSection.
        /// </summary>
        private void SynchronizeBeam()
        {
            if (m_Beams != null)
            {
                m_Beams.Clear();
            }

            else
            {
                m_Beams = new Dictionary<int, Beam>();
            }
            unsafe
            {
                // Positions run from 1 to beamQty, so the loop passes index + 1.
                int beamQty = CAPI.ANKGetBeamQty ();
                for (int index = 0; index < beamQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetBeamID (index + 1);
                    Beam beam = new Beam();

                    int pmid = beam.GetID();
                    // A repeated native ID keeps the first wrapper.
                    if (!m_Beams.ContainsKey(pmid))
                        m_Beams.Add(pmid, beam);
                }
            }
        }

        /// <summary>
        /// This discards every cached Column and re-reads them all. It is called from Synchronize
        /// and from DeleteColumnSection.
        /// </summary>
        private void SynchronizeColumn()
        {
            if (m_Columns != null)
            {
                m_Columns.Clear();
            }

            else
            {
                m_Columns = new Dictionary<int, Column>();
            }
            unsafe
            {
                // Positions run from 1 to columnQty, so the loop passes index + 1.
                int columnQty = CAPI.ANKGetColumnQty ();
                for (int index = 0; index < columnQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetColumnID (index + 1);
                    Column column = new Column();

                    int pmid = column.GetID();
                    if (!m_Columns.ContainsKey(pmid))
                        m_Columns.Add(pmid, column);
                }
            }
        }

        /// <summary>
        /// This discards every cached Wall and re-reads them all. It is called from Synchronize and
        /// from DeleteWallSection.
        /// </summary>
        private void SynchronizeWall()
        {
            if (m_Walls != null)
            {
                m_Walls.Clear();
            }
            else
            {
                m_Walls = new Dictionary<int, Wall>();
            }
            unsafe
            {
                // Positions run from 1 to wallQty, so the loop passes index + 1.
                int wallQty = CAPI.ANKGetWallQty ();
                for (int index = 0; index < wallQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetWallID (index + 1);
                    Wall wall = new Wall();

                    int pmid = wall.GetID();
                    if (!m_Walls.ContainsKey(pmid))
                        m_Walls.Add(pmid, wall);
                }
            }
        }

        /// <summary>
        /// This discards every cached WallHole and re-reads them all. It is called from Synchronize
        /// and from DeleteWallHoleSection.
        /// </summary>
        private void SynchronizeWallHole()
        {
            if (m_WallHoles != null)
            {
                m_WallHoles.Clear();
            }
            else
            {
                m_WallHoles = new Dictionary<int, WallHole>();
            }
            unsafe
            {
                // Positions run from 1 to wallHoleQty, so the loop passes index + 1.
                int wallHoleQty = CAPI.ANKGetWallHoleQty ();
                for (int index = 0; index < wallHoleQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetWallHoleID (index + 1);
                    WallHole wndr = new WallHole();

                    int pmid = wndr.GetID();
                    if (!m_WallHoles.ContainsKey(pmid))
                        m_WallHoles.Add(pmid, wndr);
                }
            }
        }

        /// <summary>
        /// This discards every cached Slab and re-reads them all. It is called from Synchronize and
        /// from AutoFormSlab.
        /// </summary>
        private void SynchronizeSlab()
        {
            if (m_Slabs != null)
            {
                m_Slabs.Clear();
            }
            else
            {
                m_Slabs = new Dictionary<int, Slab>();
            }
            unsafe
            {
                // Positions run from 1 to slabQty, so the loop passes index + 1.
                int slabQty = CAPI.ANKGetSlabQty ();
                for (int index = 0; index < slabQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetSlabID (index + 1);
                    Slab slab = new Slab();


                    int pmid = slab.GetID();
                    if (!m_Slabs.ContainsKey(pmid))
                        m_Slabs.Add(pmid, slab);
                }
            }
        }

        /// <summary>
        /// This discards every cached Brace and re-reads them all. It is called from Synchronize
        /// and from DeleteBraceSection.
        /// </summary>
        private void SynchronizeBrace()
        {
            if (m_Braces != null)
            {
                m_Braces.Clear();
            }
            else
            {
                m_Braces = new Dictionary<int, Brace>();
            }
            unsafe
            {
                // Positions run from 1 to braceQty, so the loop passes index + 1.
                int braceQty = CAPI.ANKGetBraceQty ();
                for (int index = 0; index < braceQty; ++index)
                {
                    TSGlobalVal.ID = CAPI.ANKGetBraceID (index + 1);
                    Brace brace = new Brace();

                    int pmid = brace.GetID();
                    if (!m_Braces.ContainsKey(pmid))
                        m_Braces.Add(pmid, brace);
                }
            }
        }
    }
}
