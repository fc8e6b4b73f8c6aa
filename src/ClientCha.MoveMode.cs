/// <summary>
/// Move kinds on the wire: MoveMode is GC_Server_Obj_Move.MoveType (server to client),
/// MoveTypeDataDef a CG_CLIENT_OBJ_MOVE.MoveType besides PathFinder.MoveStatus (0-3) and the
/// dropped-line position report (24).
/// </summary>
public partial class ClientCha
{
    public enum MoveMode
    {
        MD_ADJUST_POS = 0,
        MDAMMO = 1,
        MD_TRANS = 2,
        MD_SETPOS = 3,
        MD_SETPOS_SURE_THEN_MOVE = 4,
        MD_SURESTOP = 5,
        QINGGONG = 6,
        MD_TREAT_AS_OUTRANGE = 7,
        STOP = 8,
    }

    public enum MoveTypeDataDef
    {
        MoveTypeValue_Stop = 25,
    }
}
