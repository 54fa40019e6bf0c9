/*
 * Covers the host side: FindNodes on a two-node simulated bus built from a temporary XML file, and
 * parsing of the shipped EDS file. It also adds, finds and removes a user device entry, creates
 * that entry's plug-in through MainForm.CreatePlugin, and looks up the factory device list.
 * HostTestPlugin checks in Initialize that the host set every field it needs beforehand.
 */
using System.IO;
using System.Linq;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;

namespace CANopenCommander.Tests.Host
{
    /// <summary>A plug-in that records whether the host handed it everything before Initialize().</summary>
    public class HostTestPlugin : CanPluginBase
    {
        /// <summary>
        /// CanPluginBase.GetDescription returns this text for the type, as the test below checks.
        /// </summary>
        public static string Description
        {
            get { return "Host test plug-in"; }
        }

        public bool ReadyAtInitialize;

        public override void Initialize()
        {
            // This is true only if the host set the connection, node and object list, a baud rate
            // of 250 and a positive SDO timeout before calling Initialize.
            ReadyAtInitialize = canOpen != null && canNode != null && canObjects != null && baudrate == 250 && sdoTimeout > 0;
        }
    }

    public class MainFormTests
    {
        /// <summary>
        /// Both nodes share this identity and differ only in 0x1018 sub 4, the serial, set to 7 and
        /// 8.
        /// </summary>
        private const string Identity = "<Entry index='0x1000' value='0x00010000' /><Entry index='0x1018' sub='1' value='0x1A1' />" +
            "<Entry index='0x1018' sub='2' value='0x5238' /><Entry index='0x1018' sub='3' value='1' />";

        private static CanOpen Bus()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<SimulatedNodes><Node id='3'>" + Identity + "<Entry index='0x1018' sub='4' value='7' /></Node>" +
                "<Node id='9'>" + Identity + "<Entry index='0x1018' sub='4' value='8' /></Node></SimulatedNodes>");
            return new CanOpen(file);
        }

        [Fact]
        public void FindNodesListsTheAnsweringIdsWithTheirIdentity()
        {
            CanOpen canOpen = Bus();
            CanNode[] nodes = MainForm.FindNodes(canOpen);

            // Only ids 3 and 9 answer, and they come back in ascending order.
            Assert.Equal(new[] { 3, 9 }, nodes.Select(n => n.NodeId));
            // This is node 9's identity, with serial 8.
            Assert.Equal(new uint[] { 0x1A1, 0x5238, 1, 8 }, new[] { nodes[1].VendorId, nodes[1].ProductCode, nodes[1].RevisionNumber, nodes[1].SerialNr });
            // What the scan rests on: an empty id times out, a present node reads back what is written.
            Assert.Throws<CanOpenTimeoutException>(() => canOpen.SdoUl(4, 0x1000, 0, 1000));
            canOpen.SdoDl(9, 0x2000, 0, 2, 0x1234, 1000);
            Assert.Equal(0x1234, canOpen.SdoUl(9, 0x2000, 0, 1000));
        }

        [Fact]
        public void ShippedEdsParsesIntoTheObjectsOfItsThreeLists()
        {
            EdsFileParser parser = new EdsFileParser();
            string file = Utils.ProgramDataPath.GetPath("QUASADEX-B-EB.eds");
            CanOpenObject[] objects = parser.ReadFile(file);

            Assert.Equal("QUASADEX-B-EB", parser.GetProductName(file));
            // The shipped EDS yields exactly these four objects, in this order.
            Assert.Equal(new[] { 0x1000, 0x1008, 0x1018, 0x2010 }, objects.Select(o => o.Index));
            CanOpenObject vendor = CanOpenObject.SearchSubobject(0x1018, 1, objects);
            Assert.Equal("0x000001A1", vendor.DefaultValue);
            Assert.Equal(CanOpenAccessType.ReadOnly, vendor.AccessType);
            Assert.Equal(5, CanOpenObject.SearchObject(0x1018, objects).Subobjects.Length);
            Assert.Equal(CanOpenAccessType.Const, CanOpenObject.SearchObject(0x1008, objects).AccessType);
        }

        [Fact]
        public void UserDeviceEntryOpensItsPluginUntilRemoved()
        {
            // Deleting the user configuration first means the emptiness check at the end sees only
            // this test's entry.
            File.Delete(Utils.ProgramDataPath.GetPath(Properties.Settings.Default.UserDeviceConfigFile));
            CanOpen canOpen = Bus();
            CanNode node = MainForm.FindNodes(canOpen)[0];
            GuiPlugin[] plugins = { new GuiPlugin(typeof(HostTestPlugin)) };
            DeviceConfiguration.AddUserDeviceConfigEntry(new DeviceConfiguration
            {
                DeviceType = 0x10000, VendorId = node.VendorId, ProductCode = node.ProductCode, RevisionNr = node.RevisionNumber,
                DeviceDescriptionFile = "QUASADEX-B-EB.eds",
                SupportedPlugins = new[] { new GuiPluginId(typeof(HostTestPlugin).Assembly.GetName().Name, "HostTestPlugin") }
            });

            // Device type 0x10000 matches the 0x00010000 in 0x1000 of the simulated nodes.
            DeviceConfiguration config = DeviceConfiguration.SearchDeviceConfig(DeviceConfiguration.ReadUserDeviceConfigFile(), 0x10000, 0x1A1, 0x5238, 1);
            GuiPlugin guiPlugin = GuiPlugin.SearchPlugin(plugins, config.SupportedPlugins.Single());
            CanOpenObject[] canObjects = new EdsFileParser().ReadFile(Utils.ProgramDataPath.GetPath(config.DeviceDescriptionFile));
            // The 250 passed here is the baud rate ReadyAtInitialize requires.
            HostTestPlugin plugin = (HostTestPlugin)MainForm.CreatePlugin(guiPlugin.Type, canOpen, node, canObjects, 250);
            Assert.True(plugin.ReadyAtInitialize);
            // The host leaves the plug-in with a 1000 ms SDO timeout.
            Assert.Equal(1000, plugin.SdoTimeout);
            Assert.Equal("Host test plug-in", CanPluginBase.GetDescription(guiPlugin.Type));

            DeviceConfiguration.RemoveUserDeviceConfigEntry(config);
            Assert.Empty(DeviceConfiguration.ReadUserDeviceConfigFile());
        }

        [Fact]
        public void FactoryListNamesThePluginOfAShippedDevice()
        {
            // The same identity in the factory list maps to the JALMERIO MainPanel plug-in.
            DeviceConfiguration config = DeviceConfiguration.SearchDeviceConfig(DeviceConfiguration.ReadCalrenorDeviceConfigFile(), 0x10000, 0x1A1, 0x5238, 1);

            Assert.Equal(new GuiPluginId("JALMERIO", "MainPanel"), config.SupportedPlugins.Single());
            Assert.Equal("QUASADEX-B-EB.eds", config.DeviceDescriptionFile);
            Assert.NotNull(DeviceConfiguration.ReadCalrenorDeviceConfigFileVersion());
        }
    }
}
