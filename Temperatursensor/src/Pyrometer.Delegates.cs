/*
 * Declares three private delegate signatures for the partial Pyrometer class: one with no
 * parameters, one taking a string array and one taking a single string, all returning nothing.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using VelbeFen.CanPlugin;
using CommonTypes;
using CommonTypes.GoalNodeTypes;
using Logger;
using SettingsVelbeFen.XmlFormat;
using Temperatursensor.PyrometerCommands;
using Temperatursensor.PyrometerCommands.Pyrometer_Alarm;
using Temperatursensor.PyrometerCommands.Pyrometer_Value;
using Temperatursensor.SerialNumber;

namespace Temperatursensor
{
    public partial class Pyrometer : CanPluginBase
    {
        private delegate void GenericDelegate();

        private delegate void StringArrayDelegate(string[] args);

        private delegate void StringDelegate(string arg);
    }
}
