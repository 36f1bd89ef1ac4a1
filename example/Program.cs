/*
 * Loads an SFCInspectTree from the XML file named by the first argument and prints one line for
 * each entry that FailListEx yields for each panel: panel barcode, board sequence, component name,
 * box full name and status.
 */
using System;
using IPCData;
using SFCData;

namespace Example
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // With no path, this prints usage and exits with code 1; any arguments after the first
            // are ignored.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Example <SFCInspectTree.xml>");
                return 1;
            }

            SFCInspectTree tree = IPCHelper.DeserializeFromXML<SFCInspectTree>(args[0]);
            foreach (var panel in tree.carrier.Panels)
            {
                foreach (var item in panel.FailListEx())
                {
                    Console.WriteLine("{0} {1} {2} {3} {4}", panel.PanelBarcode, item.board.BoardSequence, item.component.Name, item.box.FullName, item.box.Status);
                }
            }
            return 0;
        }
    }
}
