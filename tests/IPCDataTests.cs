/*
 * Checks the IPCData helpers. An SFCInspectTree is written to an XML file and read back, and a
 * missing file raises FileNotFoundException. A PrinterCenterData tree goes to an XElement and
 * back. The XElement reader extensions answer null for anything absent and false for text that is
 * not a boolean.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using IPCData;
using SFCData;
using Xunit;

namespace IPCEngine.Tests
{
    public class IPCDataTests
    {
        [Fact]
        public void SavedTreeLoadsBackFromXmlFile()
        {
            var tree = new SFCInspectTree { carrier = new Carrier { CarrierBarcode = "C1" } };
            var panel = new Panel { PanelBarcode = "P1", isPass = false };
            panel.GroupDic.Add(new GroupItem(1, "G1"));
            var board = new Board { BoardSequence = "1", Status = eTreeStatus.Normal };
            var comp = new Component { Name = "R1" };
            comp.Boxes.Add(new Box { FullName = "R1-1", Status = eOverallStatus.SOL_BRIDGE, CadRect = new Rect(1, 2, 3, 4) });
            board.Components.Add(comp);
            panel.Boards.Add(board);
            tree.carrier.Panels.Add(panel);
            // GetTempFileName creates an empty file, so the save must overwrite an existing file;
            // the file is deleted right after loading, before the asserts run.
            string path = Path.GetTempFileName();

            IPCHelper.SerializeToXML(tree, path);
            var loaded = IPCHelper.DeserializeFromXML<SFCInspectTree>(path);
            File.Delete(path);

            var loadedPanel = loaded.carrier.Panels[0];
            Assert.Equal("C1", loaded.carrier.CarrierBarcode);
            Assert.Equal(false, loadedPanel.isPass);
            Assert.Equal("G1", loadedPanel.GroupDic[0].Value);
            var box = loadedPanel.Boards[0].Components[0].Boxes[0];
            Assert.Equal(eOverallStatus.SOL_BRIDGE, box.Status);
            // Rect compares by value, so X 1, Y 2, width 3 and height 4 must all survive the file.
            Assert.Equal(new Rect(1, 2, 3, 4), box.CadRect);
        }

        [Fact]
        public void LoadingAMissingFileThrows()
        {
            // Nothing creates this file, so loading must fail with the file error rather than
            // return an empty tree.
            string path = Path.Combine(Path.GetTempPath(), "no-such-tree.xml");
            Assert.Throws<FileNotFoundException>(() => IPCHelper.DeserializeFromXML<SFCInspectTree>(path));
        }

        [Fact]
        public void TreeGoesToXElementAndBack()
        {
            var panel = new PrinterCenterData.InspectedPanel { StationID = "S1", Panel = new PrinterCenterData.Panel { FullCadRect = new Rect(0, 0, 50, 40) } };
            panel.Panel.Boards.Add(new PrinterCenterData.Board { BoardSequence = "1" });

            var xe = panel.ToXElement<PrinterCenterData.InspectedPanel>();
            // The root element takes the type name, and StationID is read as a child element's
            // text.
            Assert.Equal("InspectedPanel", xe.Name.LocalName);
            Assert.Equal("S1", xe.getValue("StationID"));

            var back = xe.FromXElement<PrinterCenterData.InspectedPanel>();
            Assert.Equal("S1", back.StationID);
            Assert.Equal(new Rect(0, 0, 50, 40), back.Panel.FullCadRect);
            Assert.Equal("1", back.Panel.Boards[0].BoardSequence);
        }

        /// <summary>
        /// Root holds two elements named a, so the single-element readers show they take the first,
        /// while getElements returns both in document order; b and the odd attribute hold
        /// non-boolean text.
        /// </summary>
        private static readonly XElement Root = XElement.Parse(
            "<root><a flag=\"true\" odd=\"yes\">true</a><b>maybe</b><a>second</a></root>");

        [Fact]
        public void ReadsValuesOutOfXml()
        {
            var a = Root.getElement("a");
            Assert.Equal("true", Root.getValue("a"));
            Assert.Equal(true, Root.getBooleanValue("a"));
            Assert.Equal("true", Root.getAttributeValue("a", "flag"));
            Assert.Equal("true", a.getAttributeValue("flag"));
            Assert.Equal(true, a.getAttributeBooleanValue("flag"));
            Assert.Equal(new[] { "true", "second" }, Root.getElements("a").Select(e => e.Value));
        }

        [Fact]
        public void MissingXmlAnswersNullAndNonBooleanTextFalse()
        {
            var a = Root.getElement("a");
            // An absent element or attribute gives null on every reader, and getElements gives an
            // empty sequence.
            Assert.Null(Root.getValue("none"));
            Assert.Null(Root.getBooleanValue("none"));
            Assert.Null(Root.getAttributeValue("none", "flag"));
            Assert.Null(Root.getAttributeValue("a", "none"));
            Assert.Null(a.getAttributeValue("none"));
            Assert.Null(a.getAttributeBooleanValue("none"));
            Assert.Null(Root.getElement("none"));
            Assert.Empty(Root.getElements("none"));
            // Text such as "maybe" or "yes" yields false, not null, so null means only that
            // nothing was found.
            Assert.Equal(false, Root.getBooleanValue("b"));
            Assert.Equal(false, a.getAttributeBooleanValue("odd"));
        }
    }
}
