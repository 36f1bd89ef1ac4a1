/*
 * Defines an eTreeStatus with the same names, Description strings and values as EvveNix's, so
 * casting between them keeps meaning.
 */
namespace SFCData
{
    [System.Serializable()]
    public enum eTreeStatus : int
    {
        [System.ComponentModel.Description("@ALL")]
        All  = 0xFFFF,
        [System.ComponentModel.Description("@NORMAL")]
        Normal = 0x0001,
        [System.ComponentModel.Description("@SKIP")]
        Skip = 0x0002,
        [System.ComponentModel.Description("@DELETE")]
        Delete = 0x0004 
    }

}
