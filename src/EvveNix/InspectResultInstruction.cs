/*
 * Holds the switches for inspect-result values, arranged mostly as _p/_v pairs plus global shift
 * and QValue flags. Every flag and Output start false, so a default instance selects nothing.
 */
using System;
using System.Xml.Serialization;

namespace EvveNix
{
    [Serializable]
    public class InspectResultInstruction
    {
        public InspectResultInstruction()
        {
            bShiftGlobalX = bShiftGlobalY = false;
            bArea_p = bArea_v = false;
            bHeight_p = bHeight_v = false;
            bVolume_p = bVolume_v = false;
            bShiftX_p = bShiftX_v = false;
            bShiftY_p = bShiftY_v = false;
            bQValue = false;
            bPeakHeight_p = bPeakHeight_v = false;
            // The other levels default Output to true; this group defaults to false, so callers
            // must opt in explicitly.
            Output = false;
        }
        [XmlAttribute]
        public bool Output { get; set; }
        public bool bShiftGlobalX { get; set; }
        public bool bShiftGlobalY { get; set; }
        public bool bArea_p { get; set; }
        public bool bArea_v { get; set; }
        public bool bHeight_p { get; set; }
        public bool bHeight_v { get; set; }
        public bool bVolume_p { get; set; }
        public bool bVolume_v { get; set; }
        public bool bShiftX_p { get; set; }
        public bool bShiftX_v { get; set; }
        public bool bShiftY_p { get; set; }
        public bool bShiftY_v { get; set; }
        public bool bQValue { get; set; }
        public bool bPeakHeight_p { get; set; }
        public bool bPeakHeight_v { get; set; }
    }
}
