/*
 * Translates CANopen object-dictionary entries to EEPROM addresses using a fixed table keyed by
 * CANopenObject, whose constructor takes an index, a subindex and a third value that matches the
 * _SIZE fields of CANopenObjectList. Indexes are written in decimal, so 8448 here is 0x2100 there.
 * GetCanOpenObjectFromMapping turns a bare index/subindex pair into the full table object, and
 * GetEepromIndex turns an object into its address. Both match on Index and Subindex only, so a
 * caller can pass on the object found by the first or any object with the right pair. Nothing in
 * this class changes the table after it is built.
 */
using System.Collections.Generic;

namespace Control_Loading_Setup;

internal static class EEPROMMapping
{
	/// <summary>
	/// Each index/subindex pair occurs once, so at most one key can match a lookup, but EEPROM
	/// addresses are not unique: (8336, 0) and (8336, 1) both give 19, and (8477, 0) and (8477, 10)
	/// both give 17. Most 4-byte entries sit two addresses apart, as 246 and 248 for (8213, 1) and
	/// (8213, 2), while smaller ones mostly advance by one. Address 0 is a real entry, reached
	/// through (8448, 12), so only -1 from GetEepromIndex marks a miss.
	/// </summary>
	private static Dictionary<CANopenObject, int> mapping = new Dictionary<CANopenObject, int>
	{
		{
			new CANopenObject(8197, 1, 2),
			22
		},
		{
			new CANopenObject(8197, 2, 2),
			23
		},
		{
			new CANopenObject(8197, 4, 2),
			24
		},
		{
			new CANopenObject(8208, 1, 2),
			28
		},
		{
			new CANopenObject(8213, 1, 4),
			246
		},
		{
			new CANopenObject(8213, 2, 4),
			248
		},
		{
			new CANopenObject(8214, 1, 4),
			250
		},
		{
			new CANopenObject(8214, 2, 4),
			252
		},
		{
			new CANopenObject(8224, 4, 1),
			68
		},
		{
			new CANopenObject(8224, 5, 1),
			69
		},
		{
			new CANopenObject(8226, 0, 1),
			141
		},
		{
			new CANopenObject(8227, 1, 2),
			14
		},
		{
			new CANopenObject(8227, 2, 2),
			15
		},
		{
			new CANopenObject(8227, 3, 2),
			18
		},
		{
			new CANopenObject(8247, 0, 1),
			137
		},
		{
			new CANopenObject(8249, 0, 2),
			8
		},
		{
			new CANopenObject(8250, 0, 4),
			132
		},
		{
			new CANopenObject(8252, 0, 2),
			9
		},
		{
			new CANopenObject(8256, 1, 2),
			223
		},
		{
			new CANopenObject(8256, 2, 2),
			224
		},
		{
			new CANopenObject(8256, 3, 2),
			225
		},
		{
			new CANopenObject(8276, 0, 1),
			140
		},
		{
			new CANopenObject(8277, 0, 1),
			70
		},
		{
			new CANopenObject(8278, 0, 2),
			71
		},
		{
			new CANopenObject(8279, 0, 2),
			121
		},
		{
			new CANopenObject(8280, 0, 2),
			122
		},
		{
			new CANopenObject(8288, 0, 2),
			232
		},
		{
			new CANopenObject(8289, 1, 4),
			72
		},
		{
			new CANopenObject(8289, 2, 4),
			74
		},
		{
			new CANopenObject(8289, 3, 4),
			76
		},
		{
			new CANopenObject(8289, 4, 4),
			78
		},
		{
			new CANopenObject(8289, 5, 4),
			80
		},
		{
			new CANopenObject(8289, 6, 4),
			82
		},
		{
			new CANopenObject(8289, 7, 4),
			84
		},
		{
			new CANopenObject(8289, 8, 4),
			86
		},
		{
			new CANopenObject(8289, 9, 4),
			88
		},
		{
			new CANopenObject(8289, 10, 4),
			92
		},
		{
			new CANopenObject(8289, 11, 4),
			94
		},
		{
			new CANopenObject(8289, 12, 4),
			96
		},
		{
			new CANopenObject(8289, 13, 4),
			98
		},
		{
			new CANopenObject(8289, 14, 4),
			100
		},
		{
			new CANopenObject(8290, 1, 4),
			102
		},
		{
			new CANopenObject(8290, 2, 4),
			104
		},
		{
			new CANopenObject(8290, 3, 4),
			106
		},
		{
			new CANopenObject(8290, 4, 4),
			108
		},
		{
			new CANopenObject(8290, 5, 4),
			110
		},
		{
			new CANopenObject(8295, 0, 2),
			20
		},
		{
			new CANopenObject(8321, 2, 1),
			54
		},
		{
			new CANopenObject(8321, 3, 2),
			55
		},
		{
			new CANopenObject(8321, 4, 1),
			56
		},
		{
			new CANopenObject(8321, 5, 2),
			57
		},
		{
			new CANopenObject(8321, 6, 2),
			59
		},
		{
			new CANopenObject(8322, 2, 1),
			61
		},
		{
			new CANopenObject(8322, 3, 2),
			62
		},
		{
			new CANopenObject(8322, 4, 1),
			63
		},
		{
			new CANopenObject(8322, 5, 2),
			64
		},
		{
			new CANopenObject(8322, 6, 2),
			66
		},
		{
			new CANopenObject(8326, 1, 2),
			173
		},
		{
			new CANopenObject(8326, 2, 2),
			174
		},
		{
			new CANopenObject(8326, 3, 2),
			175
		},
		{
			new CANopenObject(8326, 4, 2),
			176
		},
		{
			new CANopenObject(8326, 5, 2),
			177
		},
		{
			new CANopenObject(8326, 6, 2),
			178
		},
		{
			new CANopenObject(8326, 7, 2),
			60
		},
		{
			new CANopenObject(8327, 1, 1),
			182
		},
		{
			new CANopenObject(8336, 0, 2),
			19
		},
		{
			new CANopenObject(8336, 1, 2),
			19
		},
		{
			new CANopenObject(8336, 2, 2),
			53
		},
		{
			new CANopenObject(8348, 0, 4),
			134
		},
		{
			new CANopenObject(8349, 0, 2),
			155
		},
		{
			new CANopenObject(8448, 1, 2),
			233
		},
		{
			new CANopenObject(8448, 2, 2),
			234
		},
		{
			new CANopenObject(8448, 3, 2),
			235
		},
		{
			new CANopenObject(8448, 4, 2),
			236
		},
		{
			new CANopenObject(8448, 5, 2),
			38
		},
		{
			new CANopenObject(8448, 6, 2),
			147
		},
		{
			new CANopenObject(8448, 7, 2),
			148
		},
		{
			new CANopenObject(8448, 8, 2),
			172
		},
		{
			new CANopenObject(8448, 9, 2),
			16
		},
		{
			new CANopenObject(8448, 10, 2),
			49
		},
		{
			new CANopenObject(8448, 11, 2),
			65
		},
		{
			new CANopenObject(8448, 12, 2),
			0
		},
		{
			new CANopenObject(8449, 1, 2),
			230
		},
		{
			new CANopenObject(8449, 2, 2),
			231
		},
		{
			new CANopenObject(8450, 0, 4),
			26
		},
		{
			new CANopenObject(8455, 0, 1),
			227
		},
		{
			new CANopenObject(8456, 0, 2),
			228
		},
		{
			new CANopenObject(8457, 0, 2),
			229
		},
		{
			new CANopenObject(8467, 1, 2),
			237
		},
		{
			new CANopenObject(8467, 2, 2),
			238
		},
		{
			new CANopenObject(8467, 3, 2),
			239
		},
		{
			new CANopenObject(8467, 4, 2),
			240
		},
		{
			new CANopenObject(8467, 5, 2),
			241
		},
		{
			new CANopenObject(8467, 6, 2),
			242
		},
		{
			new CANopenObject(8467, 7, 2),
			243
		},
		{
			new CANopenObject(8467, 8, 2),
			244
		},
		{
			new CANopenObject(8467, 9, 2),
			245
		},
		{
			new CANopenObject(8468, 0, 2),
			179
		},
		{
			new CANopenObject(8472, 0, 2),
			222
		},
		{
			new CANopenObject(8473, 0, 4),
			130
		},
		{
			new CANopenObject(8474, 0, 2),
			51
		},
		{
			new CANopenObject(8475, 0, 2),
			139
		},
		{
			new CANopenObject(8476, 0, 2),
			142
		},
		{
			new CANopenObject(8477, 0, 2),
			17
		},
		{
			new CANopenObject(8477, 1, 2),
			143
		},
		{
			new CANopenObject(8477, 2, 2),
			144
		},
		{
			new CANopenObject(8477, 3, 2),
			169
		},
		{
			new CANopenObject(8477, 4, 2),
			145
		},
		{
			new CANopenObject(8477, 5, 2),
			21
		},
		{
			new CANopenObject(8477, 6, 2),
			149
		},
		{
			new CANopenObject(8477, 7, 2),
			170
		},
		{
			new CANopenObject(8477, 9, 2),
			171
		},
		{
			new CANopenObject(8477, 10, 2),
			17
		},
		{
			new CANopenObject(8478, 0, 2),
			146
		},
		{
			new CANopenObject(8479, 0, 2),
			52
		},
		{
			new CANopenObject(8498, 2, 2),
			112
		},
		{
			new CANopenObject(8528, 1, 1),
			123
		},
		{
			new CANopenObject(8528, 2, 1),
			124
		},
		{
			new CANopenObject(8528, 3, 1),
			125
		},
		{
			new CANopenObject(8528, 4, 1),
			126
		},
		{
			new CANopenObject(8528, 5, 1),
			127
		},
		{
			new CANopenObject(8528, 6, 1),
			128
		},
		{
			new CANopenObject(8528, 7, 1),
			129
		},
		{
			new CANopenObject(8705, 0, 2),
			113
		},
		{
			new CANopenObject(9056, 1, 1),
			115
		},
		{
			new CANopenObject(12289, 2, 2),
			117
		},
		{
			new CANopenObject(12296, 0, 4),
			6
		},
		{
			new CANopenObject(24583, 0, 2),
			120
		},
		{
			new CANopenObject(24666, 0, 2),
			183
		},
		{
			new CANopenObject(24668, 0, 2),
			185
		},
		{
			new CANopenObject(24669, 0, 2),
			186
		},
		{
			new CANopenObject(24670, 0, 2),
			187
		},
		{
			new CANopenObject(24672, 0, 1),
			188
		},
		{
			new CANopenObject(24677, 0, 4),
			189
		},
		{
			new CANopenObject(24678, 0, 2),
			191
		},
		{
			new CANopenObject(24679, 0, 4),
			192
		},
		{
			new CANopenObject(24680, 0, 2),
			194
		},
		{
			new CANopenObject(24685, 0, 2),
			195
		},
		{
			new CANopenObject(24686, 0, 2),
			196
		},
		{
			new CANopenObject(24689, 0, 2),
			150
		},
		{
			new CANopenObject(24690, 0, 2),
			151
		},
		{
			new CANopenObject(24691, 0, 2),
			152
		},
		{
			new CANopenObject(24693, 0, 4),
			153
		},
		{
			new CANopenObject(24698, 0, 4),
			167
		},
		{
			new CANopenObject(24700, 0, 4),
			197
		},
		{
			new CANopenObject(24701, 1, 4),
			157
		},
		{
			new CANopenObject(24701, 2, 4),
			159
		},
		{
			new CANopenObject(24703, 0, 4),
			161
		},
		{
			new CANopenObject(24704, 0, 4),
			163
		},
		{
			new CANopenObject(24705, 0, 4),
			30
		},
		{
			new CANopenObject(24707, 0, 4),
			32
		},
		{
			new CANopenObject(24708, 0, 4),
			34
		},
		{
			new CANopenObject(24709, 0, 4),
			36
		},
		{
			new CANopenObject(24710, 0, 2),
			219
		},
		{
			new CANopenObject(24711, 0, 4),
			165
		},
		{
			new CANopenObject(24719, 1, 4),
			220
		},
		{
			new CANopenObject(24721, 1, 4),
			199
		},
		{
			new CANopenObject(24721, 2, 4),
			201
		},
		{
			new CANopenObject(24722, 1, 4),
			203
		},
		{
			new CANopenObject(24722, 2, 4),
			205
		},
		{
			new CANopenObject(24728, 0, 1),
			207
		},
		{
			new CANopenObject(24729, 1, 4),
			208
		},
		{
			new CANopenObject(24729, 2, 4),
			210
		},
		{
			new CANopenObject(24730, 0, 4),
			212
		},
		{
			new CANopenObject(24770, 1, 1),
			43
		},
		{
			new CANopenObject(24770, 2, 1),
			44
		},
		{
			new CANopenObject(24772, 6, 1),
			138
		},
		{
			new CANopenObject(24773, 0, 4),
			45
		},
		{
			new CANopenObject(24774, 0, 4),
			47
		},
		{
			new CANopenObject(24830, 1, 4),
			214
		},
		{
			new CANopenObject(24830, 2, 4),
			216
		},
		{
			new CANopenObject(24831, 0, 4),
			41
		},
		{
			new CANopenObject(25602, 0, 2),
			218
		}
	};

	/// <summary>
	/// Finds the key whose Index and Subindex equal the arguments and returns its Clone() cast back
	/// to CANopenObject, so the caller learns the size recorded in the table from the pair alone.
	/// For example (8448, 1) finds the entry built as (8448, 1, 2) and returns true. With no match
	/// the out value is null and the result false.
	/// </summary>
	public static bool GetCanOpenObjectFromMapping(int index, int subindex, out CANopenObject canOpenObject)
	{
		// Keys are scanned one by one instead of being looked up through the dictionary, so
		// matching ignores the third constructor value and whatever equality CANopenObject
		// defines; cost grows with the size of the table.
		foreach (CANopenObject co in mapping.Keys)
		{
			if (co.Index == index && co.Subindex == subindex)
			{
				canOpenObject = (CANopenObject)co.Clone();
				return true;
			}
		}

		canOpenObject = null;
		return false;
	}

	/// <summary>
	/// Sets eepromAddr to the address stored for the key with the same Index and Subindex as
	/// canOpenObject; the object's size plays no part in the match. Tracing (0x2100, 9), that is
	/// (8448, 9), yields 16. A miss sets -1 and returns false. canOpenObject must not be null,
	/// since its Index is read on the first comparison.
	/// </summary>
	public static bool GetEepromIndex(CANopenObject canOpenObject, out int eepromAddr)
	{
		foreach (CANopenObject co in mapping.Keys)
		{
			if (co.Index == canOpenObject.Index && co.Subindex == canOpenObject.Subindex)
			{
				// Reads by the key instance just found, not by canOpenObject, so the lookup does
				// not rely on the two objects comparing equal.
				eepromAddr = mapping[co];
				return true;
			}
		}

		// Every address in the table is 0 or above, so -1 tells a miss apart even without the
		// return value.
		eepromAddr = -1;
		return false;
	}
}
