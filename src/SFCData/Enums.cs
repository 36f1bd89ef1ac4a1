/*
 * Declares the status enums and the data-exchange choice for this namespace. eOverallStatus
 * attaches a Description string to each member; the enum value itself still comes from declaration
 * order, as in the other namespaces.
 */
using System;
using System.ComponentModel;

namespace SFCData
{
    [Serializable]
    public enum eOverallStatus
    {
        [Description("@NO_TEST")]
        SOL_NOT_TEST,
        [Description("@BRIDGE")]
        SOL_BRIDGE,
        [Description("@MAX_HEIGHT")]
        SOL_MAXHEIGHT,
        [Description("@MIN_HEIGHT")]
        SOL_MINHEIGHT,
        [Description("@MAX_AREA")]
        SOL_MAXAREA,
        [Description("@MIN_AREA")]
        SOL_MINAREA,
        [Description("@MAX_VOLUME")]
        SOL_MAXVOLUME,
        [Description("@MIN_VOLUME")]
        SOL_MINVOLUME,
        [Description("@HEIGHT_OVER")]
        SOL_HEIGHTOVER,
        [Description("@HEIGHT_UNDER")]
        SOL_HEIGHTUNDER,
        [Description("@VOLUME_OVER")]
        SOL_VOLUMEOVER,
        [Description("@VOLUME_UNDER")]
        SOL_VOLUMEUNDER,
        [Description("@AREA_OVER")]
        SOL_AREAOVER,
        [Description("@AREA_UNDER")]
        SOL_AREAUNDER,
        [Description("@OFFSET_X")]
        SOL_OFFSETX,
        [Description("@OFFSET_Y")]
        SOL_OFFSETY,
        [Description("@AREA_WARNING")]
        SOL_AREAWARNING,
        [Description("@HEIGHT_WARNING")]
        SOL_HEIGHTWARNING,
        [Description("@VOLUME_WARNING")]
        SOL_VOLUMEWARNING,
        /// <summary>
        /// From here through SOL_BY_RPASS, the description keeps the "SOL_" prefix of the member
        /// name, unlike the measurement members above.
        /// </summary>
        [Description("@SOL_PASS")]
        SOL_PASS,
        [Description("@SOL_FAIL")]
        SOL_FAIL,
        [Description("@SOL_WARNING")]
        SOL_WARNING,
        [Description("@SOL_BRG_RETRY")]
        SOL_BRG_RETRY,
        [Description("@SOL_GRR_TEST")]
        SOL_GRR_TEST,
        [Description("@SOL_BY_TUNEFAIL")]
        SOL_BY_TUNEFAIL,
        [Description("@SOL_BY_RPASS")]
        SOL_BY_RPASS,
        [Description("@WIDTH_OVER")]
        SOL_WIDTHOVER,
        [Description("@WIDTH_UNDER")]
        SOL_WIDTHUNDER,
        [Description("@LENGTH_OVER")]
        SOL_LENGTHOVER,
        [Description("@LENGTH_UNDER")]
        SOL_LENGTHUNDER,
        [Description("@GAP")]
        SOL_GAP,
        [Description("@THICKNESS_OVER")]
        SOL_THICKNESSOVER,
        [Description("@THICKNESS_UNDER")]
        SOL_THICKNESSUNDER,
        [Description("@PAD_SHIFT")]
        SOL_PADSHIFT,
        /// <summary>
        /// The last member has no trailing comma, but the count and order still match the
        /// eOverallStatus lists in PrinterCenterData and PlacerData.
        /// </summary>
        [Description("@FOREIGN_OBJECT")]
        SOL_FOREIGNOBJECT
    }

    /// <summary>
    /// This has the same names and order as PrinterCenterData.eConfirmStatus, so casting by numeric
    /// value keeps the meaning.
    /// </summary>
    [Serializable]
    public enum eConfirmStatus
    {
        SOL_NOT_TEST,
        SOL_PASS,
        SOL_BY_RPASS,
        SOL_FAIL,
        SOL_WARNING,
    }

    [Serializable]
    public enum eSFCDataExchangeMethod
    {
        Memory,
        XML,
        Instruction
    }    
}
