/*
 * Holds one inspection record: the panel, station, start and end times, login, mode, result and
 * file name. The constructor sets nothing. Strings stay null, the DateTime fields hold
 * DateTime.MinValue, and the enums hold their first member until they are assigned.
 */
using System;
using System.Xml.Serialization;

namespace PrinterCenterData
{
    [Serializable]
    public class InspectedPanel
    {        
        public InspectedPanel()
        {
            
        }

        public Panel Panel { get; set; }

        public string StationID { get; set; }

        public DateTime InspectStartTime { get; set; }

        public DateTime InspectEndTime { get; set; }

        public string LoginName { get; set; }

        public bool StripePrepare_IsPass { get; set; }
        public string SolutionVersionInfo_OriginalCreateVersionNo { get; set; }
        public bool IsConfirmPass { get; set; }

        /// <summary>
        /// This defaults to CONFIRM_PASS and InspectResult defaults to Fail, since both are the
        /// zero members of their enums.
        /// </summary>
        public eINSPECTION_MODE InspectMode { get; set; }

        public eUiInspectResult InspectResult { get; set; }
        public double SuggestConveyorWidthUm { get; set; }
        public string FileName { get; set; }
    }
}
