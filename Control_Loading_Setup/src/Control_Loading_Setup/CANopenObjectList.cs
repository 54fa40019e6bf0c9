/*
 * Holds the CANopen object-dictionary address of each named parameter as public static int fields,
 * one triplet per parameter: an _INDEX, a _SUBINDEX and a _SIZE in bytes of 1, 2 or 4. Several
 * parameters share one index and differ only by subindex; 0x2100, for example, carries subindexes
 * 1, 2, 6, 7, 9, 10 and 12. EEPROMMapping uses the same index/subindex pairs written in decimal,
 * where 0x2100 is 8448, so a triplet here can be looked up there for its EEPROM address. The
 * fields are not readonly, so any code can reassign them at run time.
 */
namespace Control_Loading_Setup;

public static class CANopenObjectList
{
    /// <summary>
    /// 0x2101 is shared: subindex 1 here, 2 for the sync destination node, 3 for the update bit and
    /// 4 for the autopilot mode. In EEPROMMapping (0x2101 = 8449) only subindexes 1 and 2 have
    /// EEPROM addresses, 230 and 231.
    /// </summary>
    public static int FF_MODE_SETTINGS_INDEX = 0x2101;
    public static int FF_MODE_SETTINGS_SUBINDEX = 1;
    public static int FF_MODE_SETTINGS_SIZE = 2;

    /// <summary>
    /// Turbulence force and time use separate indexes with subindex 0; EEPROMMapping lists 0x2108
    /// and 0x2109 as 8456 and 8457, at EEPROM addresses 228 and 229.
    /// </summary>
    public static int TURBULENCE_FORCE_INDEX = 0x2108;
    public static int TURBULENCE_FORCE_SUBINDEX = 0;
    public static int TURBULENCE_FORCE_SIZE = 2;

    public static int TURBULENCE_TIME_INDEX = 0x2109;
    public static int TURBULENCE_TIME_SUBINDEX = 0;
    public static int TURBULENCE_TIME_SIZE = 2;

    public static int SYNC_DEST_NODE_ID_INDEX = 0x2101;
    public static int SYNC_DEST_NODE_ID_SUBINDEX = 2;
    public static int SYNC_DEST_NODE_ID_SIZE = 2;

    /// <summary>
    /// Numerator and denominator sit at subindexes 1 and 2 of 0x2100, both 2 bytes wide, and map to
    /// EEPROM addresses 233 and 234.
    /// </summary>
    public static int P_FORCE_NUMERATOR_INDEX = 0x2100;
    public static int P_FORCE_NUMERATOR_SUBINDEX = 1;
    public static int P_FORCE_NUMERATOR_SIZE = 2;

    public static int P_FORCE_DENUMERATOR_INDEX = 0x2100;
    public static int P_FORCE_DENUMERATOR_SUBINDEX = 2;
    public static int P_FORCE_DENUMERATOR_SIZE = 2;

    /// <summary>
    /// A 4-byte value at subindex 0; EEPROMMapping lists 0x2102 as (8450, 0, 4) at address 26.
    /// </summary>
    public static int P_MOVE_BACK_INDEX = 0x2102;
    public static int P_MOVE_BACK_SUBINDEX = 0;
    public static int P_MOVE_BACK_SIZE = 4;

    /// <summary>
    /// 0x2119 is 8473 in EEPROMMapping, stored as a 4-byte entry at address 130.
    /// </summary>
    public static int FF_SOFT_POS_LIMIT_INDEX = 0x2119;
    public static int FF_SOFT_POS_LIMIT_SUBINDEX = 0;
    public static int FF_SOFT_POS_LIMIT_SIZE = 4;

    public static int FF_SENSOR_ERROR_INDEX = 0x211B;
    public static int FF_SENSOR_ERROR_SUBINDEX = 0;
    public static int FF_SENSOR_ERROR_SIZE = 2;

    /// <summary>
    /// One of only two 1-byte objects in this list, the other being HOMING_METHODE; it matches the
    /// (8455, 0, 1) entry in EEPROMMapping at address 227.
    /// </summary>
    public static int FF_TORQUE_SENSOR_INDEX = 0x2107;
    public static int FF_TORQUE_SENSOR_SUBINDEX = 0;
    public static int FF_TORQUE_SENSOR_SIZE = 1;

    /// <summary>
    /// 0x2058 is 8280 in EEPROMMapping, address 122.
    /// </summary>
    public static int HOMING_CURR_LIMIT_INDEX = 0x2058;
    public static int HOMING_CURR_LIMIT_SUBINDEX = 0;
    public static int HOMING_CURR_LIMIT_SIZE = 2;

    /// <summary>
    /// Neither the trim position (0x2116) nor the autopilot position (0x2117) appears in
    /// EEPROMMapping, while TRIM_STEP (0x211C = 8476) maps to address 142.
    /// </summary>
    public static int TRIM_POSITION_INDEX = 0x2116;
    public static int TRIM_POSITION_SUBINDEX = 0;
    public static int TRIM_POSITION_SIZE = 4;

    public static int TRIM_STEP_INDEX = 0x211C;
    public static int TRIM_STEP_SUBINDEX = 0;
    public static int TRIM_STEP_SIZE = 2;

    /// <summary>
    /// Subindex 9 of 0x2100 maps to EEPROM address 16.
    /// </summary>
    public static int TRIM_RAMP_INDEX = 0x2100;
    public static int TRIM_RAMP_SUBINDEX = 9;
    public static int TRIM_RAMP_SIZE = 2;
                           
    /// <summary>
    /// Subindex 4 of 0x2101 has no entry in EEPROMMapping.
    /// </summary>
    public static int AUTOPILOT_MODE_INDEX = 0x2101;
    public static int AUTOPILOT_MODE_SUBINDEX = 4;
    public static int AUTOPILOT_MODE_SIZE = 2;

    /// <summary>
    /// 0x2118 is 8472 in EEPROMMapping, address 222.
    /// </summary>
    public static int AUTOPILOT_POS_FORCE_INDEX = 0x2118;
    public static int AUTOPILOT_POS_FORCE_SUBINDEX = 0;
    public static int AUTOPILOT_POS_FORCE_SIZE = 2;

    public static int AUTOPILOT_POS_INDEX = 0x2117;
    public static int AUTOPILOT_POS_SUBINDEX = 0;
    public static int AUTOPILOT_POS_SIZE = 4;

    /// <summary>
    /// Eighteen force-profile points, all 2 bytes, occupy subindexes 1 to 18 of 0x2113.
    /// EEPROMMapping (0x2113 = 8467) holds only subindexes 1 to 9, at addresses 237 to 245, so for
    /// points 10 to 18 GetEepromIndex returns false.
    /// </summary>
    public static int FORCE_PROFILE_1_INDEX = 0x2113;
    public static int FORCE_PROFILE_1_SUBINDEX = 1;
    public static int FORCE_PROFILE_1_SIZE = 2;

    public static int FORCE_PROFILE_2_INDEX = 0x2113;
    public static int FORCE_PROFILE_2_SUBINDEX = 2;
    public static int FORCE_PROFILE_2_SIZE = 2;

    public static int FORCE_PROFILE_3_INDEX = 0x2113;
    public static int FORCE_PROFILE_3_SUBINDEX = 3;
    public static int FORCE_PROFILE_3_SIZE = 2;

    public static int FORCE_PROFILE_4_INDEX = 0x2113;
    public static int FORCE_PROFILE_4_SUBINDEX = 4;
    public static int FORCE_PROFILE_4_SIZE = 2;

    public static int FORCE_PROFILE_5_INDEX = 0x2113;
    public static int FORCE_PROFILE_5_SUBINDEX = 5;
    public static int FORCE_PROFILE_5_SIZE = 2;

    public static int FORCE_PROFILE_6_INDEX = 0x2113;
    public static int FORCE_PROFILE_6_SUBINDEX = 6;
    public static int FORCE_PROFILE_6_SIZE = 2;

    public static int FORCE_PROFILE_7_INDEX = 0x2113;
    public static int FORCE_PROFILE_7_SUBINDEX = 7;
    public static int FORCE_PROFILE_7_SIZE = 2;

    public static int FORCE_PROFILE_8_INDEX = 0x2113;
    public static int FORCE_PROFILE_8_SUBINDEX = 8;
    public static int FORCE_PROFILE_8_SIZE = 2;

    public static int FORCE_PROFILE_9_INDEX = 0x2113;
    public static int FORCE_PROFILE_9_SUBINDEX = 9;
    public static int FORCE_PROFILE_9_SIZE = 2;

    public static int FORCE_PROFILE_10_INDEX = 0x2113;
    public static int FORCE_PROFILE_10_SUBINDEX = 10;
    public static int FORCE_PROFILE_10_SIZE = 2;

    public static int FORCE_PROFILE_11_INDEX = 0x2113;
    public static int FORCE_PROFILE_11_SUBINDEX = 11;
    public static int FORCE_PROFILE_11_SIZE = 2;

    public static int FORCE_PROFILE_12_INDEX = 0x2113;
    public static int FORCE_PROFILE_12_SUBINDEX = 12;
    public static int FORCE_PROFILE_12_SIZE = 2;

    public static int FORCE_PROFILE_13_INDEX = 0x2113;
    public static int FORCE_PROFILE_13_SUBINDEX = 13;
    public static int FORCE_PROFILE_13_SIZE = 2;

    public static int FORCE_PROFILE_14_INDEX = 0x2113;
    public static int FORCE_PROFILE_14_SUBINDEX = 14;
    public static int FORCE_PROFILE_14_SIZE = 2;

    public static int FORCE_PROFILE_15_INDEX = 0x2113;
    public static int FORCE_PROFILE_15_SUBINDEX = 15;
    public static int FORCE_PROFILE_15_SIZE = 2;

    public static int FORCE_PROFILE_16_INDEX = 0x2113;
    public static int FORCE_PROFILE_16_SUBINDEX = 16;
    public static int FORCE_PROFILE_16_SIZE = 2;

    public static int FORCE_PROFILE_17_INDEX = 0x2113;
    public static int FORCE_PROFILE_17_SUBINDEX = 17;
    public static int FORCE_PROFILE_17_SIZE = 2;

    public static int FORCE_PROFILE_18_INDEX = 0x2113;
    public static int FORCE_PROFILE_18_SUBINDEX = 18;
    public static int FORCE_PROFILE_18_SIZE = 2;

    /// <summary>
    /// 0x2114 is 8468 in EEPROMMapping, address 179.
    /// </summary>
    public static int SCALE_FACTOR_INDEX = 0x2114;
    public static int SCALE_FACTOR_SUBINDEX = 0;
    public static int SCALE_FACTOR_SIZE = 2;

    /// <summary>
    /// 0x211A is 8474 in EEPROMMapping, address 51.
    /// </summary>
    public static int FORCE_OFFSET_INDEX = 0x211A;
    public static int FORCE_OFFSET_SUBINDEX = 0;
    public static int FORCE_OFFSET_SIZE = 2;

    /// <summary>
    /// Subindex 10 of 0x2100 maps to EEPROM address 49.
    /// </summary>
    public static int DMS_OFFSET_INDEX = 0x2100;
    public static int DMS_OFFSET_SUBINDEX = 10;
    public static int DMS_OFFSET_SIZE = 2;

    /// <summary>
    /// The 0x6040 to 0x60FF indexes used from here on are CiA 402 drive-profile objects: 0x6071
    /// target torque, 0x6040 controlword and 0x6041 statusword.
    /// </summary>
    public static int TARGET_TORQUE_INDEX = 0x6071;
    public static int TARGET_TORQUE_SUBINDEX = 0;
    public static int TARGET_TORQUE_SIZE = 2;
 
    public static int CONTROLWORD_INDEX = 0x6040;
    public static int CONTROLWORD_SUBINDEX = 0;
    public static int CONTROLWORD_SIZE = 2;

    public static int STATUSWORD_INDEX = 0x6041;
    public static int STATUSWORD_SUBINDEX = 0;
    public static int STATUSWORD_SIZE = 2;

    /// <summary>
    /// 0x1003 is the standard pre-defined error field; subindex 1 holds the most recent error as a
    /// 4-byte entry.
    /// </summary>
    public static int LAST_ERROR_INDEX = 0x1003;
    public static int LAST_ERROR_SUBINDEX = 1;
    public static int LAST_ERROR_SIZE = 4;

    /// <summary>
    /// 0x2059 would be 8281, which EEPROMMapping does not list, so the last homing error has no
    /// EEPROM address.
    /// </summary>
    public static int LAST_HOMING_ERROR_INDEX = 0x2059;
    public static int LAST_HOMING_ERROR_SUBINDEX = 0;
    public static int LAST_HOMING_ERROR_SIZE = 2;

    /// <summary>
    /// 0x607D is the software position limit record, with subindex 1 the minimum and 2 the maximum.
    /// EEPROMMapping (24701) stores them at addresses 157 and 159, two apart, as are most 4-byte
    /// entries there.
    /// </summary>
    public static int SOFTWARE_MIN_POS_LIMIT_INDEX = 0x607D;
    public static int SOFTWARE_MIN_POS_LIMIT_SUBINDEX = 1;
    public static int SOFTWARE_MIN_POS_LIMIT_SIZE = 4;

    public static int SOFTWARE_MAX_POS_LIMIT_INDEX = 0x607D;
    public static int SOFTWARE_MAX_POS_LIMIT_SUBINDEX = 2;
    public static int SOFTWARE_MAX_POS_LIMIT_SIZE = 4;

    /// <summary>
    /// Maximum motor speed (0x6080) and maximum profile velocity (0x607F) map to EEPROM addresses
    /// 163 and 161.
    /// </summary>
    public static int MAX_MOTOR_SPEED_INDEX = 0x6080;
    public static int MAX_MOTOR_SPEED_SUBINDEX = 0;
    public static int MAX_MOTOR_SPEED_SIZE = 4;

    public static int MAX_PROFILE_SPEED_INDEX = 0x607F;
    public static int MAX_PROFILE_SPEED_SUBINDEX = 0;
    public static int MAX_PROFILE_SPEED_SIZE = 4;

    /// <summary>
    /// Actual position (0x6064) and actual velocity (0x606C) are standard read-back objects and,
    /// like CURRENT_FORCE at 0x2105, have no EEPROM entry.
    /// </summary>
    public static int CURRENT_POSITION_INDEX = 0x6064;
    public static int CURRENT_POSITION_SUBINDEX = 0;
    public static int CURRENT_POSITION_SIZE = 4;

    public static int CURRENT_VELOCITY_INDEX = 0x606C;
    public static int CURRENT_VELOCITY_SUBINDEX = 0;
    public static int CURRENT_VELOCITY_SIZE = 4;

    public static int CURRENT_FORCE_INDEX = 0x2105;
    public static int CURRENT_FORCE_SUBINDEX = 0;
    public static int CURRENT_FORCE_SIZE = 2;

    public static int PERMISSIONS_INDEX = 0x3003;
    public static int PERMISSIONS_SUBINDEX = 0;
    public static int PERMISSIONS_SIZE = 4;

    /// <summary>
    /// 0x60FD is the standard digital-inputs object, 4 bytes wide.
    /// </summary>
    public static int DIGITAL_INPUT_INDEX = 0x60FD;
    public static int DIGITAL_INPUT_SUBINDEX = 0;
    public static int DIGITAL_INPUT_SIZE = 4;

    /// <summary>
    /// Subindex 3 of 0x2101, next to the mode settings at subindex 1.
    /// </summary>
    public static int FF_MODE_SETTINGS_UPDATE_BIT_INDEX = 0x2101;
    public static int FF_MODE_SETTINGS_UPDATE_BIT_SUBINDEX = 3;
    public static int FF_MODE_SETTINGS_UPDATE_BIT_SIZE = 2;

    /// <summary>
    /// Index 0x2401 holds a 4-byte password at subindex 1 and a 4-byte status at subindex 2;
    /// neither has an EEPROM address.
    /// </summary>
    public static int PASSWORD_INDEX = 0x2401;
    public static int PASSWORD_SUBINDEX = 1;
    public static int PASSWORD_SIZE = 4;

    public static int PASSWORD_STATUS_INDEX = 0x2401;
    public static int PASSWORD_STATUS_SUBINDEX = 2;
    public static int PASSWORD_STATUS_SIZE = 4;

    /// <summary>
    /// Index 0x2400 pairs a 2-byte address at subindex 2 with a 2-byte data word at subindex 1;
    /// that data width matches the short values EEPROMBackup keeps per address.
    /// </summary>
    public static int EEPROM_ADDRESS_INDEX = 0x2400;
    public static int EEPROM_ADDRESS_SUBINDEX = 2;
    public static int EEPROM_ADDRESS_SIZE = 2;

    public static int EEPROM_DATA_INDEX = 0x2400;
    public static int EEPROM_DATA_SUBINDEX = 1;
    public static int EEPROM_DATA_SIZE = 2;

    public static int DRIVE_TEMPERATURE_INDEX = 0x2031;
    public static int DRIVE_TEMPERATURE_SUBINDEX = 1;
    public static int DRIVE_TEMPERATURE_SIZE = 2;

    public static int INPUT_POWER_INDEX = 0x2032;
    public static int INPUT_POWER_SUBINDEX = 3;
    public static int INPUT_POWER_SIZE = 2;

    /// <summary>
    /// Subindexes 6 and 7 of 0x2100 map to EEPROM addresses 147 and 148.
    /// </summary>
    public static int FORCE_SCALE_NUMERATOR_INDEX = 0x2100;
    public static int FORCE_SCALE_NUMERATOR_SUBINDEX = 6;
    public static int FORCE_SCALE_NUMERATOR_SIZE = 2;

    public static int FORCE_SCALE_DENUMERATOR_INDEX = 0x2100;
    public static int FORCE_SCALE_DENUMERATOR_SUBINDEX = 7;
    public static int FORCE_SCALE_DENUMERATOR_SIZE = 2;

    /// <summary>
    /// 0x211D is 8477 in EEPROMMapping: subindex 1 here maps to 143 and subindex 2, FRICTION_VALUE
    /// below, to 144.
    /// </summary>
    public static int FRICTION_REGULATOR_ENABLE_INDEX = 0x211D;
    public static int FRICTION_REGULATOR_ENABLE_SUBINDEX = 1;
    public static int FRICTION_REGULATOR_ENABLE_SIZE = 2;

    /// <summary>
    /// 0x6067 maps to EEPROM address 192.
    /// </summary>
    public static int POSITION_WINDOW_INDEX = 0x6067;
    public static int POSITION_WINDOW_SUBINDEX = 0;
    public static int POSITION_WINDOW_SIZE = 4;

    public static int FRICTION_VALUE_INDEX = 0x211D;
    public static int FRICTION_VALUE_SUBINDEX = 2;
    public static int FRICTION_VALUE_SIZE = 2;

    /// <summary>
    /// 0x2030 is 8240, which EEPROMMapping does not list.
    /// </summary>
    public static int ADC_CHANNEL_5_INDEX = 0x2030;
    public static int ADC_CHANNEL_5_SUBINDEX = 6;
    public static int ADC_CHANNEL_5_SIZE = 2;



    /// <summary>
    /// 0x607C maps to EEPROM address 197 as a 4-byte entry.
    /// </summary>
    public static int HOME_OFFSET_INDEX = 0x607C;
    public static int HOME_OFFSET_SUBINDEX = 0;
    public static int HOME_OFFSET_SIZE = 4;

    /// <summary>
    /// 0x209C is 8348 in EEPROMMapping, address 134.
    /// </summary>
    public static int NEGATIVE_SOFTLIMIT_INDEX = 0x209C;
    public static int NEGATIVE_SOFTLIMIT_SUBINDEX = 0;
    public static int NEGATIVE_SOFTLIMIT_SIZE = 4;


    /// <summary>
    /// Subindex 12 of 0x2100 maps to EEPROM address 0, which is a real address, not a miss.
    /// </summary>
    public static int PROFILE_MODE_INDEX = 0x2100;
    public static int PROFILE_MODE_SUBINDEX = 12;
    public static int PROFILE_MODE_SIZE = 2;

    /// <summary>
    /// 0x6098 is the standard homing-method object, 1 byte wide; EEPROMMapping stores it at address
    /// 207.
    /// </summary>
    public static int HOMING_METHODE_INDEX = 0x6098;
    public static int HOMING_METHODE_SUBINDEX = 0;
    public static int HOMING_METHODE_SIZE = 1;



}
