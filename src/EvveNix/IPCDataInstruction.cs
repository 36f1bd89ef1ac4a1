/*
 * Defines a nested tree of serializable settings objects made of boolean flags, where each level
 * owns the next one down. The top object holds a carrier object, the carrier holds a panel object,
 * and the panel holds board and fiducial-mark objects. Each constructor builds its child objects
 * right away, so a default-constructed top object has a complete tree with no null branches. The
 * carrier and panel levels also carry a Condition string and an Output flag, which
 * System.Xml.Serialization writes as XML attributes rather than as child elements.
 */
using System;

namespace EvveNix
{
    [Serializable]
    public class IPCDataInstruction
    {
        public bool bStartInspectTime;
        public bool bEndInspectTime;
        public bool bStartConfirmTime;
        public bool bEndConfirmTime;
        public bool bScanTime;
        public bool bInspectTime;
        public bool bCycleTime;
        public bool bScanSpeed;
        public bool bLoginName;
        public bool bLoginRole;

        public CarrierInstruction CarrierInstruction;

        public IPCDataInstruction()
        {
            // Every flag starts false. Bool fields already default to false, so this chain only
            // makes the starting state explicit.
            bStartInspectTime = bEndInspectTime = bStartConfirmTime = bEndConfirmTime = bScanTime = bInspectTime = bCycleTime = bScanSpeed = bLoginName = bLoginRole = false;
            CarrierInstruction = new CarrierInstruction();
        }
    }

    [Serializable]
    public class CarrierInstruction
    {
        public bool bCarrierBarcode;

        public PanelInstruction PanelInstruction;

        public CarrierInstruction()
        {
            bCarrierBarcode = false;
            PanelInstruction = new PanelInstruction();
            // Condition begins as an empty string rather than null, and Output begins true.
            this.Condition = "";
            this.Output = true;
        }



        [System.Xml.Serialization.XmlAttribute]
        public string Condition { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool Output { get; set; }
    }

    [Serializable]
    public class PanelInstruction
    {
        public bool bLotID { get; set; }
        public bool bModelName { get; set; }
        public bool bCol { get; set; }
        public bool bRow { get; set; }
        public bool bPanelBarcode { get; set; }
        public bool bisPass { get; set; }
        public bool bWholePanelSide { get; set; }
        public bool bGroupDic { get; set; }

        public BoardInstruction BoardInstruction;

        public FiducialMarkInstruction FiducialMarkInstruction;

        public PanelInstruction()
        {
            bLotID = bModelName = bCol = bRow = bPanelBarcode = bisPass = bWholePanelSide = bGroupDic = false;
            BoardInstruction = new BoardInstruction();
            FiducialMarkInstruction = new FiducialMarkInstruction();
            this.Condition = "";
            this.Output = true;
        }

        [System.Xml.Serialization.XmlAttribute]
        public string Condition { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool Output { get; set; }

    }
}
