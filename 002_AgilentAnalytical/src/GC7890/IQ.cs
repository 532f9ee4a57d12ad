/*
 * Holds the string keys used to address instrument settings for aux heaters, detectors, inlets,
 * the oven, the auto-sampler, the real-time clock and two signals. It also builds detector
 * gas-line flow-limit keys from a position, a line and a gas. Most keys are plain static readonly
 * strings. idxDetFlowLimit maps its three arguments to words and fills them into fmtDetFlowLimit.
 */
using WS = Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890 {
	public static class IQ
	{
		public static readonly string Aux1MaxT = "idx_aux1_TCustomMax";
		public static readonly string Aux1MinT = "idx_aux1_TCustomMin";
		public static readonly string Aux1MaxRate = "idx_aux1_fCustomRate";

		public static readonly string Aux2MaxT = "idx_aux2_TCustomMax";
		public static readonly string Aux2MinT = "idx_aux2_TCustomMin";
		public static readonly string Aux2MaxRate = "idx_aux2_fCustomRate";

		public static readonly string DetBkMaxT = "idx_back_detector_TCustomMax";
		public static readonly string DetFrMaxT = "idx_front_detector_TCustomMax";
		public static readonly string DetBkMinT = "idx_back_detector_TCustomMin";
		public static readonly string DetFrMinT = "idx_front_detector_TCustomMin";

		/// <summary>
		/// Position 0 maps to front and 1 to back, while flow line numbers start at 1 (fuel,
		/// utility, makeup). An unmapped value is not rejected: a placeholder beginning with '?'
		/// goes into the key instead, so the caller gets a key that names no real setting.
		/// </summary>
		public static string idxDetFlowLimit(int id, int flow, WS.GasID gas)
		{
			string ids, flows, gass;

			switch (id)
			{
				case 0:  ids = "front";      break;
				case 1:  ids = "back";       break;
				default: ids = "?id";        break;
			}
			switch (flow)
			{
				case 1:  flows = "fuel";     break;
				case 2:  flows = "utility";  break;
				case 3:  flows = "makeup";   break;
				default: flows = "?flow";    break;
			}
			switch (gas)
			{
				case WS.GasID.Air:           gass = "Air";             break;
				case WS.GasID.Argon:         gass = "Argon";           break;
        case WS.GasID.ArCH4:         gass = "ArCH4";           break;
        case WS.GasID.H2:            gass = "H2";              break;
				case WS.GasID.He:            gass = "He";              break;
				case WS.GasID.N2:            gass = "N2";              break;
				case WS.GasID.O2:            gass = "O2";              break;
				default: gass = "?gas";      break;
			}

			// For example, id 0, flow 3 and GasID.N2 give
			// idx_front_detector_makeup_line_max_N2_flow, and id 1, flow 1 and Air give
			// idx_back_detector_fuel_line_max_Air_flow.
			return string.Format(fmtDetFlowLimit, ids, flows, gass);
		}
		/// <summary>
		/// This field is declared after the method that reads it, which is harmless because static
		/// field initializers run before the field is first read. The placeholders are position,
		/// line and gas, in that order.
		/// </summary>
		public static readonly string fmtDetFlowLimit = "idx_{0}_detector_{1}_line_max_{2}_flow";

		public static readonly string Inj1VsiOnOff = "idx_AutoSampler_inj1_lbVSI_OnOff";
		public static readonly string Inj2VsiOnOff = "idx_AutoSampler_inj2_lbVSI_OnOff";

		public static readonly string InlBkMaxP = "idx_back_inlet_pSensRange";
		public static readonly string InlFrMaxP = "idx_front_inlet_pSensRange";

		public static readonly string InlBkMaxT = "idx_back_inlet_TCustomMax";
		public static readonly string InlFrMaxT = "idx_front_inlet_TCustomMax";
		public static readonly string InlBkMinT = "idx_back_inlet_TCustomMin";
		public static readonly string InlFrMinT = "idx_front_inlet_TCustomMin";

		public static readonly string OvnMaxT = "idx_oven_TCustomMax";
		public static readonly string OvnMinT = "idx_oven_TCustomMin";
		public static readonly string OvnMaxRate = "idx_oven_fCustomRate";

		public static readonly string RtlInfo = "idx_RtlInfo";
		public static readonly string RtlDateTime = "idx_RtlDateTime";

		public static readonly string Sig1Rate = "idx_signal1_fRate";
		public static readonly string Sig2Rate = "idx_signal2_fRate";
		public static readonly string Sig1Def = "idx_signal1_szInlDef";
		public static readonly string Sig2Def = "idx_signal2_szInlDef";
		public static readonly string Sig1Save = "idx_signal1_lSave";
		public static readonly string Sig2Save = "idx_signal2_lSave";
		public static readonly string Sig1SaveStart = "idx_signal1_tStartSave";
		public static readonly string Sig2SaveStart = "idx_signal2_tStartSave";
		public static readonly string Sig1SaveStop = "idx_signal1_tStopSave";
		public static readonly string Sig2SaveStop = "idx_signal2_tStopSave";


	}
}
