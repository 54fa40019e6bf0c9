/*
 * Works out which update agent commands are available from its version number, using fixed
 * thresholds. Each flag turns on at its threshold and stays on for every higher version.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    internal class UaCommandsSupported
    {
        public bool EraseFwFlashSegment { get; }
        public bool MassEraseFlash { get; }
        public bool MassEraseEeprom { get; }
        public bool EraseFwVersionRequirement { get; }
        public bool EraseFwBuildVar { get; }
        public bool ClearSharedMemory { get; }

        public UaCommandsSupported(uint uaVersion)
        {
            EraseFwFlashSegment = false;
            MassEraseFlash = false;
            MassEraseEeprom = false;
            EraseFwVersionRequirement = false;
            EraseFwBuildVar = false;
            ClearSharedMemory = false;

            // The thresholds rise, so the enabled sets build on each other; e.g. 0x02050000
            // enables the first four commands but not EraseFwBuildVar or ClearSharedMemory, and
            // any version below 0x01000000 enables none.
            if (uaVersion >= 0x01000000)
            {
                EraseFwFlashSegment = true;
            }
            if (uaVersion >= 0x01000002)
            {
                MassEraseFlash = true;
            }
            if (uaVersion >= 0x02010002)
            {
                MassEraseEeprom = true;
            }
            if (uaVersion >= 0x02050000)
            {
                EraseFwVersionRequirement = true;
            }
            if (uaVersion >= 0x02050005)
            {
                EraseFwBuildVar = true;
            }
            if (uaVersion >= 0x02060001)
            {
                ClearSharedMemory = true;
            }
        }
    }
}
