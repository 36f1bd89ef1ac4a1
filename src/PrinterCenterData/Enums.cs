/*
 * Declares the status and mode enums used by inspected-panel data. Each enum's zero member is its
 * default, for example SOL_NOT_TEST, SOL_OK, CONFIRM_PASS or Fail.
 */
using System;

namespace PrinterCenterData
{
    [Serializable]
    public enum eOverallStatus
    {
        SOL_NOT_TEST,
        SOL_BRIDGE,
        SOL_MAXHEIGHT,
        SOL_MINHEIGHT,
        SOL_MAXAREA,
        SOL_MINAREA,
        SOL_MAXVOLUME,
        SOL_MINVOLUME,
        SOL_HEIGHTOVER,
        SOL_HEIGHTUNDER,
        SOL_VOLUMEOVER,
        SOL_VOLUMEUNDER,
        SOL_AREAOVER,
        SOL_AREAUNDER,
        SOL_OFFSETX,
        SOL_OFFSETY,
        SOL_AREAWARNING,
        SOL_HEIGHTWARNING,
        SOL_VOLUMEWARNING,
        SOL_PASS,
        SOL_FAIL,
        SOL_WARNING,
        SOL_BRG_RETRY,
        SOL_GRR_TEST,
        SOL_BY_TUNEFAIL,
        SOL_BY_RPASS,
        SOL_WIDTHOVER,
        SOL_WIDTHUNDER,
        SOL_LENGTHOVER,
        SOL_LENGTHUNDER,
        SOL_GAP,
        SOL_THICKNESSOVER,
        SOL_THICKNESSUNDER,
        SOL_PADSHIFT,
        SOL_FOREIGNOBJECT,

    }

    /// <summary>
    /// This enum is separate from eOverallStatus, so its values do not correspond to that enum's
    /// values.
    /// </summary>
    [Serializable]
    public enum eIndividualStatus
    {
        SOL_OK,
        SOL_NG,
        SOL_UNDER,
        SOL_OVER,
        SOL_WARNING,
        SOL_PEAKHEIGH,
    }

    [Serializable]
    public enum eConfirmStatus
    {
        SOL_NOT_TEST,
        SOL_PASS,
        SOL_BY_RPASS,
        SOL_FAIL,
        SOL_WARNING,
    }

    /// <summary>
    /// Because CONFIRM_PASS is first, it is the mode of any unset InspectMode.
    /// </summary>
    [Serializable]
    public enum eINSPECTION_MODE
    {        
        CONFIRM_PASS,
        AUTO_PASS,
        BY_PASS,
        F7orI,
        OFFLINE_GRR,
        ALWAYS_PASS,
        AUTO_CONFIRM_BY_YIELD_RATE,
    }

    /// <summary>
    /// Fail is first, so an unset InspectResult reads as Fail rather than Pass.
    /// </summary>
    [Serializable]
    public enum eUiInspectResult
    {
        Fail,
        Pass,
        Warning,
    }
}
