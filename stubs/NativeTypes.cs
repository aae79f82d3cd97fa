// Stand-in for PKPM's native model engine, which these machines lack: the native types that the
// library holds pointers to. Only NaturalFloor carries data here; the others stay opaque.

// the native names stay as the library spells them
#pragma warning disable CS8981

public struct Model { }

public struct PlateLoadAPI { }

public struct LoadCase { }

public struct LoadDefine { }

public struct tagkbeams { }

public struct tagkcol3d { }

public struct tagkcolum { }

public struct tagkbalcn { }

public struct tagkplhol { }

public struct tagkwalls { }

public struct tagkwindw { }

// A natural floor: its standard floor, bottom elevation and floor height
public struct NaturalFloor
{
    public int StandFloorIndex;
    public float BottomElevation;
    public float FloorHeight;
}
