using System.IO;
using System.Windows;
using IPCData;
using SFCData;
using Xunit;

namespace IPCEngine.Tests
{
    public class IPCHelperTests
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
            Assert.Equal(new Rect(1, 2, 3, 4), box.CadRect);
        }
    }
}
