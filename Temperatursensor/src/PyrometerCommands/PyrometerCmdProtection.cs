using VelbeFen.Communication;
using System.Drawing;

namespace Temperatursensor.PyrometerCommands
{
    /// <summary>
    /// Handles the challenge-response unlock and the lock of command protection in object 0x2805,
    /// and keeps a display text and color for the last read state.
    /// </summary>
    internal class PyrometerCmdProtection : PyrometerData
    {
        #region Constants

        private const int PROTECTION_INDEX = 0x2805;
        private const int PROTECTION_SINDEX = 0x01;
        /// <summary>
        /// Size in bytes of the challenge write, so the full int32 value is sent.
        /// </summary>
        private const int PROTECTION_SIZE = 0x04;
        private const int PROTECTION_STATE_SINDEX = 0x02;
        private const int LOCK_PROTECTION_KEY = 0x00;
        /// <summary>
        /// Used as a shift amount of 16 bits, not as a value written to the device.
        /// </summary>
        private const int UNLOCK_PROTECTION_KEY = 0x10;

        #endregion
        #region Private members

        private CanOpen canOpen;
        private CanOpenCommunication comm;
        private int nodeId;
        #endregion

        #region Public members

        /// <summary>
        /// Can Open object
        /// </summary>
        public CanOpen CanOpen { get => canOpen; set => canOpen = value; }
        /// <summary>
        /// Communication object
        /// </summary>
        public CanOpenCommunication Comm { get => comm; set => comm = value; }
        /// <summary>
        /// Nodeid of the connected node
        /// </summary>
        public int NodeId { get => nodeId; set => nodeId = value; }
        #endregion
        /// <summary>
        /// Starts out as Locked even before the device has been queried; it holds the real state
        /// only after a lock or unlock.
        /// </summary>
        private string protectionState = "Command Protection Locked";
        private Color protectionStateColor = Color.Yellow;

        /// <summary>
        /// Default Ctor
        /// </summary>
        public PyrometerCmdProtection() { }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="canOpen"></param>
        /// <param name="comm"></param>
        /// <param name="nodeId"></param>
        public PyrometerCmdProtection(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Unlocks the Commands Protection
        /// </summary>
        public void UnlockCmdProtection()
        {
            // The steps must run in order: read the challenge, derive the key, write it back, then
            // refresh the state. Skipping readState leaves the displayed text stale.
            int challenge = readProtectionChallenge();
            challenge = setProtectionKey(challenge);
            writeChallenge(challenge);
            readState();
        }
        /// <summary>
        /// Locks the Commands Protection
        /// </summary>
        public void LockCmdProtection()
        {
            writeChallenge(LOCK_PROTECTION_KEY);
            readState();
        }

        /// <summary>
        /// Index: 0x2805, Subindex: 0x01, Unit: [int32]
        /// </summary>
        /// <returns></returns>
        private int readProtectionChallenge()
        {
            return comm.ReadSdoCommand(nodeId, PROTECTION_INDEX, PROTECTION_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Calculate the challenge by shifting 16 bits to the left
        /// </summary>
        /// <param name="challenge"></param>
        /// <returns></returns>
        private int setProtectionKey(int challenge)
        {
            // Example: challenge 0x1234 gives 0x12340000. Bits above 16 are lost, because shifting
            // an int discards the upper half.
            return challenge <<= UNLOCK_PROTECTION_KEY;
        }


        /// <summary>
        /// Index: 0x2805, Subindex: 0x01, Unit: [int32]
        /// </summary>
        private void writeChallenge(int challenge)
        {
            // Writing 0 to the same subindex locks the protection; a correctly shifted challenge
            // unlocks it.
            comm.WriteSdoCommand(nodeId, PROTECTION_INDEX, PROTECTION_SINDEX, PROTECTION_SIZE, challenge, TIMEOUT);
        }

        /// <summary>
        /// Checks if the protection is locked or unlocked
        /// </summary>
        private void readState()
        {
            int state = comm.ReadSdoCommand(nodeId, PROTECTION_INDEX, PROTECTION_STATE_SINDEX, TIMEOUT);
            // Only the value 1 counts as unlocked; any other value, including an error result, is
            // shown as locked.
            if (state == 1)
            {
                protectionState = "Command Protection Unlocked";
                protectionStateColor = Color.Green;
            }
            else
            {
                protectionState = "Command Protection Locked";
                protectionStateColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Protection State
        /// </summary>
        public string ProtectionState { get => protectionState; set => protectionState = value; }
        /// <summary>
        /// Color of the Protection State
        /// </summary>
        public Color ProtectionStateColor { get => protectionStateColor; set => protectionStateColor = value; }
    }
}
