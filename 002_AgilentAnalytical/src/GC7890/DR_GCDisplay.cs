using System;
using System.Resources;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Each model takes one bit, so a set of models can be checked with a bitwise AND.
    /// </summary>
    [FlagsAttribute]
    public enum GCType
    {
        /// <summary>
        /// All bits are set, so this value matches every model test, including MODEL_NONE.
        /// </summary>
        MODEL_ALL      = unchecked((int)0xFFFFFFFF),	/*!< ALL GC types */
        MODEL_NONE     = 0x01,   /*!< no model selected */
        MODEL_7890     = 0x02,   /*!< 7890 */
        MODEL_7820     = 0x04,   /*!< 7820 */
        MODEL_RIPTIDE  = 0x08,   /*!< Riptide */
        MODEL_WORKBENCH= 0x10,   /*!< GC Workbench */
        MODEL_7890B    = 0x20,   /*!< 7890B */
        MODEL_RIPTIDEII= 0x40,   /*!< Riptide II */
        MODEL_9000     = 0x80,   /*!< Galahad */
        /// <summary>
        /// Shares bit 0x100 with MODEL_8890, so the two names cannot be told apart at run time.
        /// MODEL_NEXUS_E and MODEL_8860 share 0x200 in the same way.
        /// </summary>
        MODEL_NEXUS_A  = 0x100,  /*!< Nexus droppable */
        MODEL_8890     = 0x100,  /*!< 8890 droppable */
        MODEL_NEXUS_E  = 0x200,  /*!< Nexus nondroppable */
        MODEL_8860     = 0x200,  /*!< 8860 nondroppable */
        MODEL_6890     = 0x400,  /*!< 6890 */
        MODEL_6850     = 0x800,  /*!< 6850 */
        /// <summary>
        /// The group masks combine the single-model bits. For example, MODEL_68xx is 0x400 | 0x800,
        /// which is 0xC00.
        /// </summary>
        MODEL_68xx     = (MODEL_6890 | MODEL_6850),
        MODEL_78xx      = (MODEL_7890|MODEL_7820|MODEL_7890B),
        MODEL_789x      = (MODEL_7890|MODEL_7890B),
        MODEL_NEXUS    = (MODEL_NEXUS_A | MODEL_NEXUS_E),
    }

    /// <summary>
    /// The levels are ordered by strictness, so a numeric comparison against a level selects it and
    /// every stricter level.
    /// </summary>
    public enum PE_WarningLevel
    {
        PE_WarningNone    = 0,    // no checking, warnings ignored
        PE_WarningLenient = 1,    // warnings about operational issues functions
        PE_WarningStrict  = 2,    // warnings about pressurized system concerns
    }

}
