/*
 * Immutable set of five optional update agent feature flags, stored as given with no derivation.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public class UaFeaturesSupported
    {
        public bool StreamCipherEncryption { get; }
        public bool ConfigurableNodeId { get; }
        public bool ConfigurableCanBaudrate { get; }
        public bool FwVersionRangeInfoProvided { get; }
        public bool FwBootFaultCheck { get; }

        /// <summary>
        /// All parameters are bool, so a swapped pair of arguments still compiles and silently sets
        /// the wrong feature.
        /// </summary>
        public UaFeaturesSupported(bool streamCipherEncryption, bool configurableNodeId,
            bool configurableCanBaudrate, bool fwVersionRangeInfoProvided, bool fwBootFaultCheck)
        {
            StreamCipherEncryption = streamCipherEncryption;
            ConfigurableNodeId = configurableNodeId;
            ConfigurableCanBaudrate = configurableCanBaudrate;
            FwVersionRangeInfoProvided = fwVersionRangeInfoProvided;
            FwBootFaultCheck = fwBootFaultCheck;
        }

    }
}
