/*
 * Collects diagnostic values from one node with a fixed sequence of SDO reads and formats them as
 * display strings. GetDiagnose must run first. It fills the twelve-slot diagnoseData array and
 * splits the total operation time into hours, minutes and seconds. The string getters only index
 * into those cached arrays, so they report zeros before GetDiagnose, and each new GetDiagnose call
 * refreshes all values.
 */
using VelbeFen.Communication;

namespace Temperatursensor.Diagnose
{
    class DiagnoseData
    {
        /// <summary>
        /// Software version, sub-version and build share object 0x2807 and differ only in subindex
        /// 1, 2 and 3.
        /// </summary>
        private const int SOFTWARE_VERSION_INDEX = 0x2807;
        private const int SOFTWARE_VERSION_SINDEX = 1;

        private const int SOFTWARE_SVERSION_INDEX = 0x2807;
        private const int SOFTWARE_SVERSION_SINDEX = 2;

        private const int SOFTWARE_BUILD_INDEX = 0x2807;
        private const int SOFTWARE_BUILD_SINDEX = 3;

        private const int HARDWARE_VERSION_INDEX = 0x2210;
        private const int HARDWARE_VERSION_SINDEX = 0;

        /// <summary>
        /// The two hardware variant values and the interpreted variant share 0x2211 at subindexes 1
        /// to 3.
        /// </summary>
        private const int HARDWARE_VARIANT_VALUE1_INDEX = 0x2211;
        private const int HARDWARE_VARIANT_VALUE1_SINDEX = 1;

        private const int HARDWARE_VARIANT_VALUE2_INDEX = 0x2211;
        private const int HARDWARE_VARIANT_VALUE2_SINDEX = 2;

        private const int HARDWARE_VARIANT_INTERPRETED_VALUE_INDEX = 0x2211;
        private const int HARDWARE_VARIANT_INTERPRETED_VALUE_SINDEX = 3;

        private const int EXTERNAL_POWER_SUPPLY_INDEX = 0x2213;
        private const int EXTERNAL_POWER_SUPPLY_SINDEX = 0;

        private const int INTERNAL_VOLTAGE_5V_INDEX = 0x2214;
        private const int INTERNAL_VOLTAGE_5V_SINDEX = 0;

        private const int INTERNAL_VOLTAGE_33V_INDEX = 0x2215;
        private const int INTERNAL_VOLTAGE_33V_SINDEX = 0;

        private const int INTERNAL_VOLTAGE_18V_INDEX = 0x2216;
        private const int INTERNAL_VOLTAGE_18V_SINDEX = 0;

        private const int TOTAL_OPERATION_TIME_INDEX = 0x3000;
        private const int TOTAL_OPERATION_TIME_SINDEX = 0;

        private const int TIMEOUT = 20000;

        private CanOpen canOpen;
        private CanOpenCommunication comm;

        private int nodeId;
        /// <summary>
        /// The slot order is set by GetDiagnose, and the getters read slots by fixed number, so
        /// both must change together.
        /// </summary>
        private int[] diagnoseData;
        /// <summary>
        /// Hours, minutes and seconds from the last GetDiagnose; the three-argument constructor
        /// starts them at zero.
        /// </summary>
        private int[] time;
        
        /// <summary>
        /// Leaves comm and both arrays null, so GetDiagnose and every getter throw
        /// NullReferenceException on such an instance.
        /// </summary>
        public DiagnoseData()
        {
            
        }

        public DiagnoseData(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
            this.diagnoseData = new int[12];
            this.time = new int[3];
        }

        /// <summary>
        /// Issues twelve SDO reads in sequence on the same node. Time is derived last from slot 11,
        /// so it always matches the operation time just read.
        /// </summary>
        public void GetDiagnose()
        {
            diagnoseData[0] = readSWVersion();
            diagnoseData[1] = readSWSubVersion();
            diagnoseData[2] = readSWBuild();
            diagnoseData[3] = readHWVersion();
            diagnoseData[4] = readHWValue1();
            diagnoseData[5] = readHWValue2();
            diagnoseData[6] = readHWInterpretedValue();
            diagnoseData[7] = readExternalPowerSupply();
            diagnoseData[8] = readInternalVoltage5V();
            diagnoseData[9] = readInternalVoltage33V();
            diagnoseData[10] = readInternalVoltage18V();
            diagnoseData[11] = readTotalOperationTime();
            time = CutOperationTime(diagnoseData[11]);
        }

        /// <summary>
        /// Splits a second count with integer division: hours = sec/3600, minutes = sec/60 minus
        /// whole hours in minutes, and seconds is the remainder. Example: 3725 gives 1 h, then 62 -
        /// 60 = 2 min, then 3725 - 120 - 3600 = 5 s. Division truncates toward zero, so a negative
        /// count yields parts that are all zero or negative. It returns a new array and does not
        /// touch the time field.
        /// </summary>
        public int[] CutOperationTime(int sec)
        {
            int[] time      = new int[3];
            int averageTime = sec / 60;
            int hour        = sec / 3600;
            time [0]        = hour;
            time [1]        = averageTime - (hour * 60);
            time[2]         = sec - (time[1] * 60) - (hour * 3600);
            return time;
        }

        /// <summary>
        /// Each private reader does one SDO upload for its index and subindex pair and returns the
        /// raw integer, with no scaling.
        /// </summary>
        private int readSWVersion()
        {
            int data = comm.ReadSdoCommand(nodeId, SOFTWARE_VERSION_INDEX, SOFTWARE_VERSION_SINDEX, TIMEOUT);
            return data;
        }

        private int readSWSubVersion()
        {
            int data = comm.ReadSdoCommand(nodeId,SOFTWARE_SVERSION_INDEX, SOFTWARE_SVERSION_SINDEX, TIMEOUT);
            return data;
        }

        private int readSWBuild()
        {
            int data = comm.ReadSdoCommand(nodeId, SOFTWARE_BUILD_INDEX, SOFTWARE_BUILD_SINDEX, TIMEOUT);
            return data;
        }

        private int readHWVersion()
        {
            int data = comm.ReadSdoCommand(nodeId, HARDWARE_VERSION_INDEX, HARDWARE_VERSION_SINDEX, TIMEOUT);
            return data;
        }

        private int readHWValue1()
        {
            int data = comm.ReadSdoCommand(nodeId, HARDWARE_VARIANT_VALUE1_INDEX, HARDWARE_VARIANT_VALUE1_SINDEX, TIMEOUT);
            return data;
        }

        private int readHWValue2()
        {
            int data = comm.ReadSdoCommand(nodeId, HARDWARE_VARIANT_VALUE2_INDEX, HARDWARE_VARIANT_VALUE2_SINDEX, TIMEOUT);
            return data;
        }

        private int readHWInterpretedValue()
        {
            int data = comm.ReadSdoCommand(nodeId, HARDWARE_VARIANT_INTERPRETED_VALUE_INDEX, HARDWARE_VARIANT_INTERPRETED_VALUE_SINDEX, TIMEOUT);
            return data;
        }

        private int readExternalPowerSupply()
        {
            int data = comm.ReadSdoCommand(nodeId, EXTERNAL_POWER_SUPPLY_INDEX, EXTERNAL_POWER_SUPPLY_SINDEX, TIMEOUT);
            return data;
        }

        private int readInternalVoltage5V()
        {
            int data = comm.ReadSdoCommand(nodeId, INTERNAL_VOLTAGE_5V_INDEX, INTERNAL_VOLTAGE_5V_SINDEX, TIMEOUT);
            return data;
        }

        private int readInternalVoltage33V()
        {
            int data = comm.ReadSdoCommand(nodeId, INTERNAL_VOLTAGE_33V_INDEX, INTERNAL_VOLTAGE_33V_SINDEX, TIMEOUT);
            return data;
        }

        private int readInternalVoltage18V()
        {
            int data = comm.ReadSdoCommand(nodeId, INTERNAL_VOLTAGE_18V_INDEX, INTERNAL_VOLTAGE_18V_SINDEX, TIMEOUT);
            return data;
        }

        private int readTotalOperationTime()
        {
            int data = comm.ReadSdoCommand(nodeId, TOTAL_OPERATION_TIME_INDEX, TOTAL_OPERATION_TIME_SINDEX, TIMEOUT);
            return data;
        }

        /// <summary>
        /// The setter replaces the split time that GetOperationTime formats; the next GetDiagnose
        /// overwrites it.
        /// </summary>
        public int[] Time
        {
            get { return time; }
            set { time = value; }
        }

        /// <summary>
        /// Joins slots 0, 1 and 2; for example, 2, 5 and 17 give "V2.5 Build 17".
        /// </summary>
        public string GetSwVersion()
        {
            return "V" + diagnoseData[0].ToString() + "." + diagnoseData[1].ToString() + " " + "Build" + " "+ diagnoseData[2].ToString();
        }
        /// <summary>
        /// This getter and those below return the raw integer in decimal with no unit conversion;
        /// the variant getter uses the interpreted value in slot 6.
        /// </summary>
        public string GetHwVersion()
        {
            return diagnoseData[3].ToString();
        }
        public string GetHwVariant()
        {
            return diagnoseData[6].ToString();
        }
        public string GetExternalPowerSupply()
        {
            return diagnoseData[7].ToString();
        }
        public string GetInternalVoltage5V()
        {
            return diagnoseData[8].ToString();
        }
        public string GetInternalVoltage33V()
        {
            return diagnoseData[9].ToString();
        }
        public string GetInternalVoltage18V()
        {
            return diagnoseData[10].ToString();
        }
        /// <summary>
        /// Formats the split time with a trailing space, for example "1h 2m 5s " for 3725 seconds.
        /// </summary>
        public string GetOperationTime()
        {
            return time[0].ToString() + "h" + " " + time[1].ToString() + "m" + " " + time[2].ToString() + "s" + " ";
        }
    }
}
