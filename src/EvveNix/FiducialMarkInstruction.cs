/*
 * Holds six independent flags for fiducial output, all false at construction. Unlike its siblings,
 * it has no Condition or Output attribute.
 */
using System;
using System.Xml.Serialization;

namespace EvveNix
{
    [Serializable]
    public class FiducialMarkInstruction
    {        
        public FiducialMarkInstruction()
        {            
            bIdealRect = bResultRect = bCadRect = bIdealCadCenter = bResultCadCenter = bCadCenter = false;
        }
        public bool bIdealRect { get; set; }
        public bool bResultRect { get; set; }
        public bool bCadRect { get; set; }
        public bool bIdealCadCenter { get; set; }
        public bool bResultCadCenter { get; set; }
        public bool bCadCenter { get; set; }
    }
}
