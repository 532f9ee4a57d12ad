/*
 * Declares two enums whose members all have explicit numbers, so each name keeps a fixed integer
 * that code can store or cast.
 */
#region Using Directives

using System.Resources;

#endregion

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Values run from 0 to 11 with no gaps. Combined sources such as FrontBackDet are members of
	/// their own, not OR-ed flags: FrontBackDet is 2, while 0 | 1 is 1.
	/// </summary>
	public enum IqSigSource	// Corresponds to A_iqSigSource (51 IQ_SIGNAL_NAME)
	{
		FrontDet = 0,
		BackDet = 1,
		FrontBackDet = 2,
		BackFrontDet = 3,
		CC1 = 4,
		CC2 = 5,
		FrontCC1 = 6,
		BackCC1 = 7,
		FrontCC2 = 8,
		BackCC2 = 9,
		TestPlot = 10,
		TestSig = 11,
	}

	public enum IqRteEvent	// Corresponds to A_iqRteEvent (48 IQ_TIMED_EVENT_NOTIFY)
	{
		/// <summary>
		/// 0 is also the default value of an uninitialized IqRteEvent.
		/// </summary>
		NULL_EVENT = 0,
		/// <summary>
		/// Each VALVE_n member has the value n, so a valve number can be cast straight to this
		/// enum.
		/// </summary>
		VALVE_1 = 1,
		VALVE_2 = 2,
		VALVE_3 = 3,
		VALVE_4 = 4,
		VALVE_5 = 5,
		VALVE_6 = 6,
		VALVE_7 = 7,
		VALVE_8 = 8,
		MULTI_VALVE = 9,
		SIGNAL_1_DEF = 10,
		SIGNAL_2_DEF = 11,
		SIGNAL_1_ZERO = 12,
		SIGNAL_2_ZERO = 13,
		SIGNAL_1_ATTN = 14,
		SIGNAL_2_ATTN = 15,
		SIGNAL_1_RANGE = 16,
		SIGNAL_2_RANGE = 17,
		AUX_3_PRESSURE = 18,
		AUX_4_PRESSURE = 19,
		AUX_5_PRESSURE = 20,
		FRNT_DET_POLARITY = 21,
		BACK_DET_POLARITY = 22,
		FRNT_DET_FUEL_GAS = 23,
		BACK_DET_FUEL_GAS = 24,
		AUX_1_TEMP = 25,
		AUX_2_TEMP = 26,
		FRONT_OIM1 = 27,
		FRONT_OIM2 = 28,
		FRONT_OIM3 = 29,
		FRONT_OIM4 = 30,
		BACK_OIM1 = 31,
		BACK_OIM2 = 32,
		BACK_OIM3 = 33,
		BACK_OIM4 = 34,
		STORE_SIGNAL_1_VALUE = 35,
		STORE_SIGNAL_2_VALUE = 36,
		SIGNAL_1_ZERO_LESS_VAL = 37,
		SIGNAL_2_ZERO_LESS_VAL = 38,
		FREEZE_SIGNAL_1_VALUE = 39,
		FREEZE_SIGNAL_2_VALUE = 40,
		RESUME_SIGNAL_1_VALUE = 41,
		RESUME_SIGNAL_2_VALUE = 42,
		EVNT_SIGNAL_1_ZERO_ON_OFF = 43,
		EVNT_SIGNAL_2_ZERO_ON_OFF = 44,
		EVNT_AUX_1_TEMP_OFF = 45,
		EVNT_AUX_2_TEMP_OFF = 46,
	}


}
