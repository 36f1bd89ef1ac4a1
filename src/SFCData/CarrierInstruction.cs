/*
 * Carrier level of the tree: a barcode flag, the Condition and Output attributes, and a
 * PanelInstruction child built by the constructor.
 */
using System;
using System.Xml.Serialization;
namespace SFCData
{
    [Serializable]
    public class CarrierInstruction
    {
        [XmlAttribute]
        public string Condition { get; set; }
        [XmlAttribute]
        public bool Output { get; set; }

        public bool bCarrierBarcode;

        public PanelInstruction PanelInstruction;


        public CarrierInstruction()
        {
            bCarrierBarcode = false;

            PanelInstruction = new PanelInstruction();

            Condition = "";
            Output = true;
        }
    }
}
