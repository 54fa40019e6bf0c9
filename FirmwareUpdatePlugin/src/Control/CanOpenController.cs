/*
 * Wraps one CANopen connection and a default node for the firmware-update code. It builds a
 * CanOpenCommunication from the same bus, node and SDO timeout, exposes the node's identity, and
 * adds NMT commands, a heartbeat stop and string reads on top. The NMT helpers sleep for a fixed
 * time after sending, so they return only after the nodes have had time to react.
 */
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using FirmwareUpdatePlugin.Communication;
using System;
using System.Text;
using System.Threading;

namespace FirmwareUpdatePlugin.Control
{
	public class CanOpenController
	{
		/// <summary>
		/// Built once in the constructor and handed out through Comm, so all SDO and NMT traffic
		/// shares this instance.
		/// </summary>
		private CanOpenCommunication comm;
		private CanOpen canOpen;
		private CanNode canNode;
		private int sdoTimeout;
		/// <summary>
		/// Set while a handler is attached to AsyncCanRx; it allows at most one subscription at a
		/// time.
		/// </summary>
		private bool activeAsyncCanRxEventSubscription;

		/// <summary>
		/// In CANopen NMT, node ID 0 addresses every node on the bus.
		/// </summary>
		private const int NMT_NODE_ID_ALL_NODES = 0;

		public CanOpenController(CanOpen canOpen, CanNode canNode, int sdoTimeout)
		{
			comm = new CanOpenCommunication(canOpen, canNode, sdoTimeout);

			this.canOpen = canOpen;
			this.canNode = canNode;
			this.sdoTimeout = sdoTimeout;

			this.activeAsyncCanRxEventSubscription = false;
		}

		public CanOpenCommunication Comm
		{
			get
			{
				return comm;
			}
		}

		public int NodeId
		{
			get
			{
				return canNode.NodeId;
			}
		}

		public UInt32 VendorId
		{
			get
			{
				return canNode.VendorId;
			}
		}

		public UInt32 ProductCode
		{
			get
			{
				return canNode.ProductCode;
			}
		}

		public UInt32 RevisionNumber
		{
			get
			{
				return canNode.RevisionNumber;
			}
		}

		public UInt32 SerialNr
		{
			get
			{
				return canNode.SerialNr;
			}
		}

		public void WaitSdoTimeout()
		{
			Thread.Sleep(sdoTimeout);
		}

		public void SubscribeAsyncCanRxEvent(EventHandler<AsyncCanRxEventArgs> eventHandler)
		{
			// A second subscription throws instead of stacking handlers on AsyncCanRx.
			if (activeAsyncCanRxEventSubscription)
			{
				throw new ApplicationException("An EventHandler is already subscribed!");
			}

			activeAsyncCanRxEventSubscription = true;
			canOpen.AsyncCanRx += eventHandler;
		}

		public void UnsubscribeAsyncCanRxEvent(EventHandler<AsyncCanRxEventArgs> eventHandler)
		{
			// The flag is cleared whichever handler is passed, so callers should pass the one they
			// subscribed.
			canOpen.AsyncCanRx -= eventHandler;
			activeAsyncCanRxEventSubscription = false;
		}

		public Boolean IsCanProtocolType(CanTransportProtocolType type)
		{
			return (canOpen.CanProtocolType == type);
		}

		public void ResetNode(int nodeId)
		{
			comm.SendNmt(nodeId, NmtCommands.ResetNode);
			// Waits 3.5 s so the reset nodes can restart before the next command; ResetAllNodes
			// has the same wait.
			Thread.Sleep(3500);
		}

		public void ResetAllNodes()
		{
			ResetNode(NMT_NODE_ID_ALL_NODES);
		}

		public void SwitchNodeToPreop(int nodeId)
		{
			comm.SendNmt(nodeId, NmtCommands.EnterPreOp);
			Thread.Sleep(1000);
		}

		public void SwitchAllNodesToPreop()
		{
			SwitchNodeToPreop(NMT_NODE_ID_ALL_NODES);
		}

		public void StopHeartbeat(int nodeId)
		{
			try
			{
				// Writes 0 to object 0x1017 sub 0, the CANopen producer heartbeat time, which
				// turns the heartbeat off. Failures are ignored, and the 20 ms pause follows
				// either way.
				comm.UnattendedSdoDl(nodeId, 0x1017, 0, 2, 0);
			}
			catch
			{
			}

			Thread.Sleep(20);
		}

		public String ReadVisibleString(int index, int subindex)
		{
			return ReadVisibleString(canNode.NodeId, index, subindex);
		}

		public String ReadVisibleString(int nodeId, int index, int subindex)
		{
			try
			{
				int size;
				// The upload fills this 4096-byte buffer and reports the number of valid bytes in
				// size.
				byte[] data = new byte[4096];
				comm.SegmentedSdoUl(nodeId, index, subindex, out size, data);
				String asciiStr = Encoding.ASCII.GetString(data, 0, size);

				// cut off at the first NULL byte
				int idxNullByte = asciiStr.IndexOf('\0');
				// For example, the bytes "ABC\0\0" decode to five characters, the NUL is found at
				// index 3, and the result is "ABC"; with no NUL the whole string is kept.
				if (idxNullByte >= 0 && idxNullByte < asciiStr.Length)
				{
					asciiStr = asciiStr.Substring(0, idxNullByte);
				}
				return asciiStr;
			}
			catch (Exception)
			{
				// Any exception gives an empty string, so a failed read looks the same as an empty
				// value.
				return String.Empty;
			}
		}
	}
}
