/*
 * Holds the raw status codes of the CPU, the FPGA, two physical encoder channels and the reference
 * and test logical encoders, and turns each into a hex string or a short message. The public
 * getters pass each property to one of four private static decoders; both physical channels share
 * one decoder and both logical encoders share another. Each decoder returns a fixed text for each
 * pattern it recognizes and an Unknown text for anything else.
 */
using System;

namespace LanreNor.Model
{
  public class SystemStatus
  {
    public uint CpuStatusCode { get; set; }
    public ushort FpgaStatusCode { get; set; }
    public ushort PhysEnc1StatusCode { get; set; }
    public ushort PhysEnc2StatusCode { get; set; }
    public ushort RefEncStatusCode { get; set; }
    public ushort TstEncStatusCode { get; set; }


    public SystemStatus()
    {
      this.CpuStatusCode = 0;
      this.FpgaStatusCode = 0;
      this.PhysEnc1StatusCode = 0;
      this.PhysEnc2StatusCode = 0;
      this.RefEncStatusCode = 0;
      this.TstEncStatusCode = 0;
    }


    /// <summary>
    /// Formats the 32-bit CPU code as 0x plus eight hex digits, so 42 gives 0x0000002A; the 16-bit
    /// codes below use four digits.
    /// </summary>
    public string GetCpuStatusCodeStr()
    {
      return "0x" + this.CpuStatusCode.ToString("X8");
    }

    public string GetFpgaStatusCodeStr()
    {
      return "0x" + this.FpgaStatusCode.ToString("X4");
    }

    public string GetPhysEnc1StatusCodeStr()
    {
      return "0x" + this.PhysEnc1StatusCode.ToString("X4");
    }

    public string GetPhysEnc2StatusCodeStr()
    {
      return "0x" + this.PhysEnc2StatusCode.ToString("X4");
    }

    public string GetRefEncStatusCodeStr()
    {
      return "0x" + this.RefEncStatusCode.ToString("X4");
    }

    public string GetTstEncStatusCodeStr()
    {
      return "0x" + this.TstEncStatusCode.ToString("X4");
    }

    public string GetCpuStatusMsg()
    {
      return getCpuStatusMsg(this.CpuStatusCode);
    }

    public string GetFpgaStatusMsg()
    {
      return getFpgaStatusMsg(this.FpgaStatusCode);
    }

    public string GetPhysEnc1StatusMsg()
    {
      return getPhysEncStatusMsg(this.PhysEnc1StatusCode);
    }

    public string GetPhysEnc2StatusMsg()
    {
      return getPhysEncStatusMsg(this.PhysEnc2StatusCode);
    }

    public string GetRefEncStatusMsg()
    {
      return getLogEncStatusMsg(this.RefEncStatusCode);
    }

    public string GetTstEncStatusMsg()
    {
      return getLogEncStatusMsg(this.TstEncStatusCode);
    }

    private static string getCpuStatusMsg(UInt32 code)
    {
      // The state is the low 16 bits, and the error is taken from the high 16 bits. For example,
      // code 0x00010006 gives state 0x0006 and error 0x0001.
      ushort state = (ushort)(code & 0xFFFF);
      ushort error = (ushort)((code >> 16) & 0xFFFF);


      // Any error bit wins over the state; bits are tested from 0x0001 upward and the first set
      // one decides, so error 0x0030 reports FPGA, not Encoder.
      if (error != 0)
      {
        if ((error & 0x0001) != 0)
        {
          return "Error: Hardware";
        }
        if ((error & 0x0002) != 0)
        {
          return "Error: FRAM";
        }
        if ((error & 0x0004) != 0)
        {
          return "Error: GPIO Expander";
        }
        if ((error & 0x0008) != 0)
        {
          return "Error: DAC";
        }
        if ((error & 0x0010) != 0)
        {
          return "Error: FPGA";
        }
        if ((error & 0x0020) != 0)
        {
          return "Error: Encoder";
        }
        if ((error & 0x0040) != 0)
        {
          return "Error: EEPROM";
        }
        if ((error & 0x0080) != 0)
        {
          return "Error: CAN";
        }
        if ((error & 0x0100) != 0)
        {
          return "Error: CANopen OD";
        }
        if ((error & 0x0200) != 0)
        {
          return "Error: Application";
        }
        else
        {
          // Reached when error bits are set but none of the ten tested ones is, for example error
          // 0x0400.
          return "Error: Unknown";
        }
      }

      // The state is decoded only when the error half is zero.
      switch (state)
      {
        case 0:
          return "State: Uninitialized";
        case 1:
          return "State: Initialized";
        case 2:
          return "State: Deactivated";
        case 3:
          return "State: Idle";
        case 4:
          return "State: Reconfigure";
        case 5:
          return "State: Configure";
        case 6:
          return "State: Operational";
        case 7:
          return "State: Error";
        case 8:
          return "State: Error Idle";
        default:
          return "State: Unknown";
      }
    }

    private static string getFpgaStatusMsg(UInt16 code)
    {
      // Only the low byte counts; bits 0x01, 0x02, 0x04 and 0x08 are checked in that order and the
      // first clear one decides, so 0x07 gives Configuring (2/3) and 0x05 gives Unconfigured.
      code = (UInt16)(code & 0xFF);

      if ((code & 0x01) == 0)
      {
        return "Disabled";
      }
      else if ((code & 0x02) == 0)
      {
        return "Unconfigured";
      }
      else if ((code & 0x04) == 0)
      {
        return "Configuring (1/3)";
      }
      else if ((code & 0x08) == 0)
      {
        return "Configuring (2/3)";
      }
      else if (code == 0x0F)
      {
        // With the four low bits set, only exactly 0x0F counts as configured; any higher bit in
        // the low byte, as in 0x1F, gives Unknown.
        return "Configured";
      }
      else
      {
        return "Unknown";
      }
    }

    private static string getPhysEncStatusMsg(UInt16 code)
    {
      // Exact matches come first, so 0x0001 gets its own text; any other value with a bit among
      // the low twelve set, such as 0x8001, is Generic Error, and a value like 0x4000 is Unknown.
      switch(code)
      {
        case 0x8000:
          return "Cable Connected";
        case 0x2000:
          return "Manual Mode";
        case 0x1000:
          return "Cable Unplugged";
        case 0x0001:
          return "Invalid Cable Configuration";
        default:
          if ((code & 0x0FFF) != 0)
          {
            return "Generic Error";
          }
          else
          {
            return "Unknown";
          }
      }
    }

    private static string getLogEncStatusMsg(UInt16 code)
    {
      // Only these exact single-bit codes are named; a combination such as 0x8001 matches no case
      // and gives Unknown.
      switch (code)
      {
        case 0x0001:
          return "Invalid Plain Settings";
        case 0x0002:
          return "Invalid Intra Settings";
        case 0x0004:
          return "Invalid Inter Settings";
        case 0x0008:
          return "Relay Failure";
        case 0x0010:
          return "FPGA Cfg Write Error";
        case 0x0020:
          return "FPGA Status Read Error";
        case 0x0040:
          return "FPGA Config Verify Error";
        case 0x0080:
          return "FPGA Applly Cfg Error";
        case 0x0100:
          return "FPGA Disa. Core Error";
        case 0x0200:
          return "FPGA Ena. Core Error";
        case 0x0400:
          return "FPGA Reset Error";
        case 0x0800:
          return "FPGA Ena. Error";
        case 0x1000:
          return "Disabled";
        case 0x8000:
          return "Enabled";
        default:
          return "Unknown";
      }
    }
  }
}
