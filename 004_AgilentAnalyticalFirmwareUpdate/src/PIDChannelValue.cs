/*
 * Numbers PID channel module ids in blocks of 256: inlets from 256, detectors from 512, GCxGC
 * detectors from 768, aux from 1024 and misc at 1280; integer division by 256 gives the block,
 * e.g. 805 / 256 = 3, the GCxGC block.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The ChannelPosition of the PID
    /// </summary>
    public enum PIDChannelValue
    {
        // Inlets 256 +
        INLET_PP = 256,
        INLET_COC = 257,
        INLET_SS = 258,
        INLET_PTV = 259,
        INLET_VI = 260,
        INLET_MMI = 263,
        INLET_PPZ = 265,
        INLET_SSZ = 266,

        /// <summary>
        /// The 8860 inlet ids share the inlet block, starting at 288; 290 has no member.
        /// </summary>
        _8860_EPE_SSL = 288,
        _8860_EPE_PP = 289,
        _8860_EPR_SSL = 291,
        _8860_EPR_PCI = 292,

        // Detectors 512+
        /// <summary>
        /// First value of the detector group; module ids below it are inlets.
        /// </summary>
        NO_CHANRACK = 512,
        DET_FID = 513,
        DET_TCD = 514,
        DET_ECD = 515,
        DET_NPD = 516,
        DET_FPD = 517,
        DET_AIB = 518,
        DET_OIM_FID = 519,
        DET_OIM_AIB = 520,


        // GCxGC Detectors 768+
        DET_EPC_FID = 769,
        DET_EPC_TCD = 770,
        DET_EPC_ECD = 771,
        DET_EPC_NPD = 772,
        DET_EPC_FPD = 773,
        DET_EPC_OIM_FID = 774,

        _8860_EPE_FID = 800,
        _8860_EPE_TCD = 801,
        _8860_EPE_ECD = 802,
        _8860_EPE_NPD = 803,
        _8860_EPE_PFPD = 804,
        _8860_EPR_FID = 805,
        _8860_EPR_TCD = 806,
        _8860_EPR_ECD = 807,

        // Aux 1024+
        AUX_APC = 1024,
        AUX_PCM = 1025,
        QQQ_EPC = 1026,
        /// <summary>
        /// 1027 to 1029 and 1031 are unassigned, so casting them yields an unnamed value.
        /// </summary>
        DVC_AUXBFP = 1030,
        DVC_AUXHEC = 1032,

        // Misc
        BLANKBOARD = 1280,
    }
}
