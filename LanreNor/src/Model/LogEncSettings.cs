/*
 * Holds the six raw settings of one logical encoder and turns each into a display name. Five
 * static lists pair a raw value with a list position and a name; GetIndex finds the position for a
 * raw value, and the string getters use that position to pick the name. Any raw value missing from
 * its list maps to position 0, which is the N/A entry in every list.
 */
using System;
using System.Collections.Generic;

namespace LanreNor.Model
{
  public class LogEncSettings
  {
    private bool enable;
    private ushort physChan;
    private ushort encType;
    private ushort encRes;
    private ushort encMode;
    private ushort opMode;

    /// <summary>
    /// All numeric settings start at zero and the encoder starts disabled; zero is the N/A value in
    /// every list, so a fresh instance shows N/A for each setting.
    /// </summary>
    public LogEncSettings()
    {
      this.enable = false;

      this.physChan = 0;
      this.encType = 0;
      this.encRes = 0;
      this.encMode = 0;
      this.opMode = 0;
    }

    public bool Enable
    {
      get
      {
        return this.enable;
      }
      set
      {
        this.enable = value;
      }
    }

    public UInt16 PhysChan
    {
      get
      {
        return this.physChan;
      }
      set
      {
        this.physChan = value;
      }
    }

    public UInt16 EncType
    {
      get
      {
        return this.encType;
      }
      set
      {
        this.encType = value;
      }
    }

    public UInt16 EncRes
    {
      get
      {
        return this.encRes;
      }
      set
      {
        this.encRes = value;
      }
    }

    public UInt16 EncMode
    {
      get
      {
        return this.encMode;
      }
      set
      {
        this.encMode = value;
      }
    }

    public UInt16 OpMode
    {
      get
      {
        return this.opMode;
      }
      set
      {
        this.opMode = value;
      }
    }

    /// <summary>
    /// Immutable entry pairing a list position with a raw device value and its name; Index and
    /// Value differ only in the resolution list.
    /// </summary>
    public struct EncSettingsCollection
    {
      private int index;
      private UInt16 value;
      private string name;

      public EncSettingsCollection(int index, UInt16 value, string name)
      {
        this.index = index;
        this.value = value;
        this.name = name;
      }

      public int Index
      {
        get
        {
          return this.index;
        }
      }

      public UInt16 Value
      {
        get
        {
          return this.value;
        }
      }

      public string Name
		  {
			  get
			  {
				  return this.name;
			  }
		  }
    }

	
    private static readonly List<EncSettingsCollection> physChanList = new List<EncSettingsCollection>
    {
      new EncSettingsCollection(0, 0,   "N/A"),
      new EncSettingsCollection(1, 1,   "Encoder 1"),
      new EncSettingsCollection(2, 2,   "Encoder 2")
    };

    private static readonly List<EncSettingsCollection> encTypeList = new List<EncSettingsCollection>
    {
      new EncSettingsCollection(0, 0, "N/A"),
      new EncSettingsCollection(1, 1, "Manual"),
      new EncSettingsCollection(2, 2, "Baumer"),
      new EncSettingsCollection(3, 3, "AMSSR Incr"),
      new EncSettingsCollection(4, 4, "AMSSR Abs"),
      new EncSettingsCollection(5, 5, "SPSR"),
      new EncSettingsCollection(6, 6, "APSR")
    };

    private static readonly List<EncSettingsCollection> encModeList = new List<EncSettingsCollection>
    {
      new EncSettingsCollection(0, 0, "N/A"),
      new EncSettingsCollection(1, 1, "Absolute"),
      new EncSettingsCollection(2, 2, "Incremental")
    };

    /// <summary>
    /// Here the raw value and the position differ: raw 14 sits at position 2, so GetEncResIndex
    /// returns 2 and GetEncResString returns "14 bit".
    /// </summary>
    private static readonly List<EncSettingsCollection> encResList = new List<EncSettingsCollection>()
    {
      new EncSettingsCollection(0, 0,  "N/A"),
      new EncSettingsCollection(1, 12, "12 bit"),
      new EncSettingsCollection(2, 14, "14 bit"),
      new EncSettingsCollection(3, 16, "16 bit")
    };

    private static readonly List<EncSettingsCollection> opModeList = new List<EncSettingsCollection>()
    {
      new EncSettingsCollection(0, 0, "N/A"),
      new EncSettingsCollection(1, 1, "Test Standard"),
      new EncSettingsCollection(2, 2, "Test 2-in-1"),
      new EncSettingsCollection(3, 3, "Sniffer Standard"),
      new EncSettingsCollection(4, 4, "Sniffer 2-in-1")
    };
    

    /// <summary>
    /// Linear search that returns the Index of the first entry whose Value matches, or 0 when none
    /// does; an encRes of 13, for example, gives 0 and so N/A.
    /// </summary>
    public int GetIndex(UInt16 value, List<EncSettingsCollection> list)
    {
      foreach (EncSettingsCollection s in list)
      {
        if (s.Value == value)
        {
          return s.Index;
        }
      }

      return 0;
    }

    /// <summary>
    /// Each count method gives the number of entries in its list, the N/A entry included.
    /// </summary>
    public static int GetPhysChanCount()
    {
      return LogEncSettings.physChanList.Count;
    }

    public int GetPhysChanIndex()
    {
      return this.GetIndex(this.physChan, LogEncSettings.physChanList);
    }

    /// <summary>
    /// The list is indexed by the returned Index, which works only while every entry's Index equals
    /// its position in the list; new entries must keep that.
    /// </summary>
    public string GetPhysChanString()
    {
      return LogEncSettings.physChanList[this.GetPhysChanIndex()].Name;
    }

    public static int GetEncTypeCount()
    {
      return LogEncSettings.encTypeList.Count;
    }

    public int GetEncTypeIndex()
    {
      return this.GetIndex(this.encType, LogEncSettings.encTypeList);
    }

    public string GetEncTypeString()
    {
      return LogEncSettings.encTypeList[this.GetEncTypeIndex()].Name;
    }

    public static int GetEncModeCount()
    {
      return LogEncSettings.encModeList.Count;
    }

    public int GetEncModeIndex()
    {
      return this.GetIndex(this.encMode, LogEncSettings.encModeList);
    }

    public string GetEncModeString()
    {
      return LogEncSettings.encModeList[this.GetEncModeIndex()].Name;
    }

    public static int GetEncResCount()
    {
      return LogEncSettings.encResList.Count;
    }

    public int GetEncResIndex()
    {
      return this.GetIndex(this.encRes, LogEncSettings.encResList);
    }

    public string GetEncResString()
    {
      return LogEncSettings.encResList[this.GetEncResIndex()].Name;
    }

    public static int GetOpModeCount()
    {
      return LogEncSettings.opModeList.Count;
    }

    public int GetOpModeIndex()
    {
      return this.GetIndex(this.opMode, LogEncSettings.opModeList);
    }

    public string GetOpModeString()
    {
      return LogEncSettings.opModeList[this.GetOpModeIndex()].Name;
    }
  }
}
