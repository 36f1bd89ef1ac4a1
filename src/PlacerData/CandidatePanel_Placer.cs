/*
 * Pairs a panel with the lane and station it came from and the time its inspection started. A new
 * instance has LaneID None, the enum's zero member.
 */
using System;
using System.Xml.Serialization;
using System.Windows;


namespace PlacerData
{
    [Serializable]
    public enum eAssignedLane { None, Lane1, Lane2, }

    [Serializable]
    public class CandidatePanel_Placer
    {        
        public CandidatePanel_Placer()
        {
            
        }

        public PanelNode_Placer Panel { get; set; }

        public eAssignedLane LaneID { get; set; }

        public string StationID { get; set; }

        public DateTime InspectStartTime { get; set; }
    }
}
