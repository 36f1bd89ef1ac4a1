/*
 * Fiducial-mark flags used by both PanelInstruction and BoardInstruction: six bools, all false
 * after construction, with no Condition, no Output and no child objects.
 */
using System;

namespace SFCData
{
    [Serializable]
    public class FiducialMarkInstruction
    {
        public bool bIdealRect { get; set; }
        public bool bResultRect { get; set; }
        public bool bCadRect { get; set; }
        public bool bIdealCadCenter { get; set; }
        public bool bResultCadCenter { get; set; }
        public bool bCadCenter { get; set; }


        public FiducialMarkInstruction()
        {
            bIdealRect = bResultRect = bCadRect = bIdealCadCenter = bResultCadCenter = bCadCenter = false;

        }
    }
}
