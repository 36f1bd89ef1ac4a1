/*
 * Integer status and option codes: overall per-result outcomes, a smaller confirm outcome set, SPC
 * error codes, data exchange methods and tree-node states. Most members carry a Description
 * attribute whose string begins with '@'; code that reads the attribute by reflection gets that
 * string rather than the member name. The enums share no state, and the same member name can have
 * a different number in different enums, so a cast between them keeps the number, not the name.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SFCData;

namespace EvveNix
{
    [System.Serializable()]
    public enum eOverallStatus : int
    {
        [System.ComponentModel.Description("@NO_TEST")]
        SOL_NOT_TEST = 0,

        [System.ComponentModel.Description("@BRIDGE")]
        SOL_BRIDGE = 1,

        [System.ComponentModel.Description("@MAX_HEIGHT")]
        SOL_MAXHEIGHT = 2,

        [System.ComponentModel.Description("@MIN_HEIGHT")]
        SOL_MINHEIGHT = 3,

        [System.ComponentModel.Description("@MAX_AREA")]
        SOL_MAXAREA = 4,

        [System.ComponentModel.Description("@MIN_AREA")]
        SOL_MINAREA = 5,

        [System.ComponentModel.Description("@MAX_VOLUME")]
        SOL_MAXVOLUME = 6,

        [System.ComponentModel.Description("@MIN_VOLUME")]
        SOL_MINVOLUME = 7,

        [System.ComponentModel.Description("@HEIGHT_OVER")]
        SOL_HEIGHTOVER = 8,

        [System.ComponentModel.Description("@HEIGHT_UNDER")]
        SOL_HEIGHTUNDER = 9,

        [System.ComponentModel.Description("@VOLUME_OVER")]
        SOL_VOLUMEOVER = 10,

        [System.ComponentModel.Description("@VOLUME_UNDER")]
        SOL_VOLUMEUNDER = 11,

        [System.ComponentModel.Description("@AREA_OVER")]
        SOL_AREAOVER = 12,

        [System.ComponentModel.Description("@AREA_UNDER")]
        SOL_AREAUNDER = 13,

        [System.ComponentModel.Description("@OFFSET_X")]
        SOL_OFFSETX = 14,

        [System.ComponentModel.Description("@OFFSET_Y")]
        SOL_OFFSETY = 15,

        [System.ComponentModel.Description("@AREA_WARNING")]
        SOL_AREAWARNING = 16,

        [System.ComponentModel.Description("@HEIGHT_WARNING")]
        SOL_HEIGHTWARNING = 17,

        [System.ComponentModel.Description("@VOLUME_WARNING")]
        SOL_VOLUMEWARNING = 18,

        [System.ComponentModel.Description("@SOL_PASS")]
        SOL_PASS = 19,

        [System.ComponentModel.Description("@SOL_FAIL")]
        SOL_FAIL = 20,

        [System.ComponentModel.Description("@SOL_WARNING")]
        SOL_WARNING = 21,

        [System.ComponentModel.Description("@SOL_BRG_RETRY")]
        SOL_BRG_RETRY = 22,

        [System.ComponentModel.Description("@SOL_GRR_TEST")]
        SOL_GRR_TEST = 23,

        [System.ComponentModel.Description("@SOL_BY_TUNEFAIL")]
        SOL_BY_TUNEFAIL = 24,

        [System.ComponentModel.Description("@SOL_BY_RPASS")]
        SOL_BY_RPASS =  25,        
        
        [System.ComponentModel.Description("@WIDTH_OVER")]
        SOL_WIDTHOVER =  26,


        [System.ComponentModel.Description("@WIDTH_UNDER")]
        SOL_WIDTHUNDER = 27,


        [System.ComponentModel.Description("@LENGTH_OVER")]
        SOL_LENGTHOVER = 28,


        [System.ComponentModel.Description("@LENGTH_UNDER")]
        SOL_LENGTHUNDER =   29,

        [System.ComponentModel.Description("@GAP")]
        SOL_GAP = 30,

        [System.ComponentModel.Description("@THICKNESS_OVER")]
        SOL_THICKNESSOVER = 31,

        [System.ComponentModel.Description("@THICKNESS_UNDER")]
        SOL_THICKNESSUNDER = 32,

        [System.ComponentModel.Description("@PAD_SHIFT")]
        SOL_PADSHIFT = 33,

        [System.ComponentModel.Description("@FOREIGN_OBJECT")]
        SOL_FOREIGNOBJECT = 34,
    
    }

    /// <summary>
    /// No underlying type is given, so the values are int, numbered 0 to 2.
    /// </summary>
    [System.Serializable()]
    public enum eEvveNixExchangeMethod
    {
        Memory = 0,
        XML = 1,
        Instruction = 2
    }

    /// <summary>
    /// Reuses five member names from eOverallStatus with other numbers. SOL_PASS is 1 here but 19
    /// there, and SOL_FAIL is 3 here but 20 there, so casting eOverallStatus.SOL_PASS to this type
    /// gives 19, which matches no member here.
    /// </summary>
    [System.Serializable()]
    public enum eConfirmStatus : int
    {
        SOL_NOT_TEST = 0,

        SOL_PASS = 1,

        SOL_BY_RPASS = 2,

        SOL_FAIL = 3,

        SOL_WARNING =4,
    }

    /// <summary>
    /// From STT_PASS through STT_RPASS, each value is a distinct single bit (0x01 up to 0x2000), so
    /// these can be combined with | and tested with &amp;. From STT_RSV on, values are not single
    /// bits and share bits with earlier members. For example, 0x1001 equals STT_BRIDGE | STT_PASS,
    /// so a bit test for STT_PASS on STT_WIDTHOVER is also true.
    /// </summary>
    [System.Serializable()]
    public enum eSpcErrorCode : int
    {   
        /// <summary>
        /// Zero sets no bit, so a bit test against this member, such as HasFlag(STT_NONTEST), is
        /// true for every value.
        /// </summary>
        [Description("@STT_NON_TEST")]
        STT_NONTEST         = 0x0,

        [Description("@STT_PASS")] 
        STT_PASS            = 0x01,

        [Description("@STT_VOLUMEOVER")] 
        STT_VOLUMEOVER      = 0x02,

        [Description("@STT_VOLUMEUNDER")] 
        STT_VOLUMEUNDER     = 0x04,

        [Description("@STT_VOLUMEWARNING")] 
        STT_VOLUMEWARNING   = 0x08,

        [Description ("@STT_AREAOVER")] 
        STT_AREAOVER        = 0x10,

        [Description ("@STT_AREAUNDER")]          
        STT_AREAUNDER       = 0x20,


        [Description ("@STT_AREAWARNING")]          
        STT_AREAWARNING     = 0x40,

        [Description ("@STT_HEIGHTOVER")]         
        STT_HEIGHTOVER      = 0x80,

        [Description ("@STT_HEIGHTUNDER")]         
        STT_HEIGHTUNDER     = 0x100,

        [Description ("@STT_HEIGHTWARNING")]         
        STT_HEIGHTWARNING   = 0x200,

        [Description("@STT_SHIFTX")]      
        STT_SHIFTX          = 0x400,

        [Description("@STT_SHIFTY")]       
        STT_SHIFTY          = 0x800,

        [Description("@STT_BRIDGE")]       
        STT_BRIDGE          = 0x1000,

        [Description("@STT_RPASS")]
        STT_RPASS           = 0x2000,

        [Description("@STT_RSV")] 
        STT_RSV             = 0x2001,
       
        [Description("@STT_WIDTHOVER")]
        STT_WIDTHOVER       = 0x1001,

        [Description("@STT_WIDTHUNDER")]
        STT_WIDTHUNDER     = 0x1003,

        [Description ("@STT_LENGTHOVER")]
        STT_LENGTHOVER     = 0x1005,

        [Description ("@STT_LENGTHUNDER")]         
        STT_LENGTHUNDER    = 0x1009,

        [Description("@STT_MAXHEIGHT")]
        STT_MAXHEIGHT       = 0x100e,   

        [Description("@STT_MINHEIGHT")]
        STT_MINHEIGHT       = 0x100F,   

        [Description("@STT_MAXAREA")]
        STT_MAXAREA         = 0x1010,   

        [Description("@STT_MINAREA")]
        STT_MINAREA         = 0x1011,   

        [Description("@STT_MAXVOLUME")]
        STT_MAXVOLUME       = 0x1012,   

        [Description("@STT_MINVOLUME")]
        STT_MINVOLUME       = 0x1013,   



        [Description("@STT_GAP")]
        STT_GAP               = 0x1018,   
        
        [Description("@STT_THICKNESSOVER")]
        STT_THICKNESSOVER     = 0x1019,  

        [Description("@STT_THICKNESSUNDER")]
        STT_THICKNESSUNDER    = 0x101A,  

        [Description("@STT_PADSHIFT")]
        STT_PADSHIFT          = 0x101D,  

        [Description("@STT_FOREIGNOBJECT")]
        STT_FOREIGNOBJECT     = 0x101E,  

        [Description("@STT_FlUXPASS")]        
        STT_FlUXPASS        = 0x10CC,

        [Description("@STT_FlUXWARNING")]
        STT_FlUXWARNING     = 0x10CD,

        [Description("@STT_FlUXFAIL")]
        STT_FlUXFAIL        = 0x10CE
    }

    /// <summary>
    /// All is 0xFFFF, which covers the Normal, Skip and Delete bits (0x0007) and every other low 16
    /// bit, so All &amp; x is nonzero for each member. SFCData has an eTreeStatus with identical
    /// values. Inside namespace EvveNix, the name resolves to this type even with using SFCData,
    /// and the two convert only by an explicit cast.
    /// </summary>
    [System.Serializable()]
    public enum eTreeStatus : int
    {
        [System.ComponentModel.Description("@ALL")]
        All = 0xFFFF,
        [System.ComponentModel.Description("@NORMAL")]
        Normal = 0x0001,
        [System.ComponentModel.Description("@SKIP")]
        Skip = 0x0002,
        [System.ComponentModel.Description("@DELETE")]
        Delete = 0x0004
    }
}
