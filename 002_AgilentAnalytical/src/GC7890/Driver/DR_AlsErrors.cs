/*
 * Turns ALS failure codes into localized display text. GetALSFailureState reads FailureCode from
 * an ALSStatus and, unless it is 0 or 105, builds two lines: the failure state, then the line from
 * GetALSErrorString. GetALSErrorString formats the code with the message from LocalizedError.
 * LocalizedError uses a switch that sends groups of related codes to one shared resource string.
 * Any other code is looked up by a resource key of "AlsError" plus the number, with a generic
 * unknown message as fallback.
 */
#region Using Directives

using System;
using System.Resources;

using Agilent.Analytical.GC7890.Driver;

using Agilent.Analytical.WS7890.Client;

#endregion

namespace Agilent.Analytical.GC7890.Driver
{
    /// <summary>
    /// Every member is static and reads only its arguments and the resources of
    /// LocUtilSplit7890.u18N.
    /// </summary>
    public static class AlsErrors
    {
        #region Methods and Functions

        /// <summary>
        /// Returns null when there is nothing to report: a null status, a FailureCode of 0, or a
        /// FailureCode of 105, the value of AlsError.Err_StopKey. The indent is put on both output
        /// lines, so the block can be nested under a heading by passing one prefix.
        /// </summary>
        public static string GetALSFailureState(ALSStatus alsStatus, string indent = "")
        {
            if(alsStatus == null)
            {
                return null;
            }

            // Only FailureCode decides whether anything is reported. FailureState is used only for
            // display, once the code has qualified.
            int status = alsStatus.FailureCode;

            if (status != 0 && status != 105) // no error or not sure what this error code is
            {
                // Argument 0 is the newline, which the format puts between the state line and the
                // error line, so the indices do not follow argument order. With indent "  " the
                // result is "  <state label>:  <state text>", a line break, then "  <code label>
                // <code>:  <message>".
                return string.Format("{1}{2}:  {3}{0}{4}",
                    Environment.NewLine,
                    indent, LocUtilSplit7890.u18N.ST_ALSFailureState,
                    GCLists.ALSRunStateIds.Display(alsStatus.FailureState),
                    AlsErrors.GetALSErrorString(alsStatus.FailureCode, indent));
            }

            return null;
        }

        /// <summary>
        /// Builds one line from the indent, the code label, a space, the number, a colon with two
        /// spaces and the LocalizedError text. For example, 281 gives " 281:  " followed by the
        /// AlsError281 text from the Err_DoorOpen case. Any int is accepted, since LocalizedError
        /// has a default branch.
        /// </summary>
        public static string GetALSErrorString(int errNumber, string indent = "")
        {
            return String.Format(
                "{0}{1} {2}:  {3}",
                indent,
                LocUtilSplit7890.u18N.ST_ALSFailureCode,
                errNumber.ToString(),
                AlsErrors.LocalizedError(errNumber));
        }

        #region Localized ALS Errors

        /// <summary>
        /// Casts to int and forwards, so enum and numeric callers share one code path.
        /// </summary>
        public static string LocalizedErrorNumber(AlsError errCode)
        {
            return LocalizedErrorNumber((int)errCode);
        }

        /// <summary>
        /// Puts the bare number and ": " before the message, e.g. 283 gives "283: " followed by the
        /// AlsError283 text.
        /// </summary>
        public static string LocalizedErrorNumber(int errNumber)
        {
            return errNumber.ToString() + ": " + LocalizedError(errNumber);
        }

        public static string LocalizedError(AlsError errCode)
        {
            return LocalizedError((int)errCode);
        }

        /// <summary>
        /// Explicit cases are checked first, and many codes collapse onto one message. The resource
        /// key in a case need not match the code: 200 uses AlsError111. Codes with no case, 0 and
        /// 105 among them, go to the default branch.
        /// </summary>
        public static string LocalizedError(int errNumber)
        {
			switch (errNumber)
			{
			// The front and back mismatches, 98 and 99, share one message, so the text does not
			// say which side failed.
			case (int)AlsError.Err_FBarcodeMismatch:
				return LocUtilSplit7890.u18N.BarcodeMismatch;
			
			case (int)AlsError.Err_BBarcodeMismatch:
				return LocUtilSplit7890.u18N.BarcodeMismatch;

			case (int)AlsError.Err_BCRchip:
				return LocUtilSplit7890.u18N.AlsError_Barcode;

			// Codes 133 to 137 all give the command message.
			case (int)AlsError.Err_NameIndex:
			case (int)AlsError.Err_NoName:
			case (int)AlsError.Err_BadName:
			case (int)AlsError.Err_BadLocation:
			case (int)AlsError.Err_UnknownName:
				return LocUtilSplit7890.u18N.AlsError_Command;

			// Codes 138 to 143 share the setpoint message.
			case (int)AlsError.Err_InvParameter:
			case (int)AlsError.Err_NoComma:
			case (int)AlsError.Err_NoSemicolon:
			case (int)AlsError.Err_NumError:
			case (int)AlsError.Err_SetptRange:
			case (int)AlsError.Err_SetptError:
				return LocUtilSplit7890.u18N.AlsError_Setpoint;

			case (int)AlsError.Err_TimeOut:
			case (int)AlsError.Err_HangUp:
				return LocUtilSplit7890.u18N.AlsError_SerialPort;

			// The whole range 180 to 199 is matched by bare numbers, none of which has an AlsError
			// member, and all of them give the BCR message.
			case 180:
			case 181:
			case 182:
			case 183:
			case 184:
			case 185:
			case 186:
			case 187:
			case 188:
			case 189:
			case 190:
			case 191:
			case 192:
			case 193:
			case 194:
			case 195:
			case 196:
			case 197:
			case 198:
			case 199:
				return LocUtilSplit7890.u18N.AlsError_BCR;

			// Syringe codes 200 to 206 share AlsError111. Because the key differs from the code, a
			// resource named after one of these codes is not consulted while this case remains.
			case (int)AlsError.Err_SyrHome:
			case (int)AlsError.Err_Syringe:
			case (int)AlsError.Err_SyrAlign:
			case (int)AlsError.Err_TurNotClear:
			case (int)AlsError.Err_SyrPosition:
			case (int)AlsError.Err_SyrStalled:
			case (int)AlsError.Err_SyrTimeout:
				return LocUtilSplit7890.u18N.AlsError111;
			
			// Turret codes 220 to 227 share AlsError112.
			case (int)AlsError.Err_TurHome:
			case (int)AlsError.Err_NewTurret:
			case (int)AlsError.Err_TurPosition:
			case (int)AlsError.Err_NoTurret:
			case (int)AlsError.Err_Turret:
			case (int)AlsError.Err_WrongTurret:
			case (int)AlsError.Err_TurretTop:
			case (int)AlsError.Err_TurSyrCal:
				return LocUtilSplit7890.u18N.AlsError112;
			
			// Plunger codes 240 to 247 share AlsError113.
			case (int)AlsError.Err_PlnHome1:
			case (int)AlsError.Err_PlnHome2:
			case (int)AlsError.Err_Plunger:
			case (int)AlsError.Err_PlnPosition:
			case (int)AlsError.Err_PlnNotHome:
			case (int)AlsError.Err_PlnStuck:
			case (int)AlsError.Err_BadPlunStop:
			case (int)AlsError.Err_PlnHomeOn:
				return LocUtilSplit7890.u18N.AlsError113;
			
			case (int)AlsError.Err_NotMounted:
				return LocUtilSplit7890.u18N.AlsError280;
			
			case (int)AlsError.Err_DoorOpen:
				return LocUtilSplit7890.u18N.AlsError281;
			
			case (int)AlsError.Err_NotAligned:
				return LocUtilSplit7890.u18N.AlsError282;
			
			case (int)AlsError.Err_NotReady:
				return LocUtilSplit7890.u18N.AlsError283;
			
			// The X-axis stall, timeout, home, invalid position and home check codes (310, 314,
			// 330, 360, 370) all report the AlsError310 text. The Y, Z and gripper groups below
			// follow the same pattern with their own keys.
			case (int)AlsError.Err_XaxisStalled:
			case (int)AlsError.Err_XaxisTimeout:
			case (int)AlsError.Err_XHome:
			case (int)AlsError.Err_InvXposition:
			case (int)AlsError.Err_XhomeCheck:
				return LocUtilSplit7890.u18N.AlsError310;
			
			case (int)AlsError.Err_YaxisStalled:
			case (int)AlsError.Err_YaxisTimeout:
			case (int)AlsError.Err_YHome:
			case (int)AlsError.Err_InvYposition:
			case (int)AlsError.Err_YhomeCheck:
				return LocUtilSplit7890.u18N.AlsError311;
			
			case (int)AlsError.Err_ZaxisStalled:
			case (int)AlsError.Err_ZaxisTimeout:
			case (int)AlsError.Err_ZHome:
			case (int)AlsError.Err_InvZposition:
			case (int)AlsError.Err_ZhomeCheck:
				return LocUtilSplit7890.u18N.AlsError312;
			
			// The gripper group also takes the open and close codes, 334 and 335.
			case (int)AlsError.Err_GaxisStalled:
			case (int)AlsError.Err_GaxisTimeout:
			case (int)AlsError.Err_GHome:
			case (int)AlsError.Err_GOpen:
			case (int)AlsError.Err_GClose:
			case (int)AlsError.Err_InvGripperPos:
				return LocUtilSplit7890.u18N.AlsError313;
			
			// 355 has no enum member and shares the 346 message; 356 likewise shares 347 below.
			case (int)AlsError.Err_TurretCalibX:
			case 355:
				return LocUtilSplit7890.u18N.AlsError346;
			
			case (int)AlsError.Err_TurretCalibZ:
			case 356:
				return LocUtilSplit7890.u18N.AlsError347;
			
			case (int)AlsError.Err_DInvalidSector:
				return LocUtilSplit7890.u18N.AlsError411;
			
			// 453, 671, 678 and 679 have no AlsError member, and each gets its own resource.
			case 453:
				return LocUtilSplit7890.u18N.AlsError453;
			
			case 671:
				return LocUtilSplit7890.u18N.AlsError671;
			
			case 678:
				return LocUtilSplit7890.u18N.AlsError678;
			
			case 679:
				return LocUtilSplit7890.u18N.AlsError679;

			// 900 to 906 share AlsError121, 920 to 927 share AlsError122 and 940 to 947 share
			// AlsError123. None of these codes is named in the enum.
			case 900:
			case 901:
			case 902:
			case 903:
			case 904:
			case 905:
			case 906:
				return LocUtilSplit7890.u18N.AlsError121;
			
			case 920:
			case 921:
			case 922:
			case 923:
			case 924:
			case 925:
			case 926:
			case 927:
				return LocUtilSplit7890.u18N.AlsError122;
			
			case 940:
			case 941:
			case 942:
			case 943:
			case 944:
			case 945:
			case 946:
			case 947:
				return LocUtilSplit7890.u18N.AlsError123;
			
			case 980:
				return LocUtilSplit7890.u18N.AlsError980;

			case 981:
				return LocUtilSplit7890.u18N.AlsError981;
			
			case 982:
				return LocUtilSplit7890.u18N.AlsError982;
			
			case 983:
				return LocUtilSplit7890.u18N.AlsError983;

            // -1 is the only negative code handled, and it returns the parked-tray recoverable
            // message.
            case -1:
                return LocUtilSplit7890.u18N.RECOVERABLE_ERROR_PARKEDTRAY;
			
			// Builds a key from the number, e.g. 550 looks up "AlsError550".
			// ResourceManager.GetString returns null for a missing key, so the empty check catches
			// both a missing and an empty resource and puts the unknown-error text in their place.
			default:
                string errorRef = "AlsError" + errNumber.ToString();
                string str = LocUtilSplit7890.u18N.ResourceManager.GetString(errorRef);
                if (String.IsNullOrEmpty(str))
                {
                    str = LocUtilSplit7890.u18N.AlsError_Unknown;
                }
                return str;
			}
        }
        #endregion Localized ALS Errors

        #endregion Methods and Functions
    }

    #region Enumerations
    /// <summary>
    /// Named ALS error codes with explicit values. The values are sparse, and the members are not
    /// all in numeric order: 599 comes before 569. Err_Zhome (100) and Err_ZHome (332) differ only
    /// in letter case, and LocalizedError uses Err_ZHome.
    /// </summary>
    public enum AlsError
    {
        /// <summary>
        /// no error
        /// </summary>
        Err_NoError = 0,
        /// <summary>
        /// Codes 1 to 9 have no case in LocalizedError and are resolved by the resource lookup by
        /// number.
        /// </summary>
        COMM_ERR = 1,
        SYRINGE_ERR = 2,
        TURRET_ERR = 3,
        PLUNGER_ERR = 4,
        INJECT_ERR = 5,
        CPU_ERR = 6,
        FAULT_ERR = 7,
        RESET_ERR = 8,
        ALIGN_ERR = 9,
        Err_FBarcodeMismatch = 98,
        Err_BBarcodeMismatch = 99,
        Err_Zhome = 100,
        Err_Rhome = 101,
        Err_Thome = 102,
        Err_BtlInClaw = 103,
        Err_ClawEmpty = 104,
        Err_StopKey = 105,
        Err_NoTower = 106,
        Err_NoTray = 107,
        Err_NoBCR = 108,
        Err_Front = 109,
        Err_Back = 119,
        Err_BCRNotReady = 128,
        /// <summary>
        /// Overload condition 
        /// </summary>
        Err_Ovld = 129,
        Err_Stalled = 130,
        Err_NoBarCode = 131,
        Err_BCRchip = 132,
        Err_NameIndex = 133,
        Err_NoName = 134,
        Err_BadName = 135,
        Err_BadLocation = 136,
        Err_UnknownName = 137,
        Err_InvParameter = 138,
        Err_NoComma = 139,
        Err_NoSemicolon = 140,
        /// <summary>
        /// number format error 
        /// </summary>
        Err_NumError = 141,
        Err_SetptRange = 142,
        Err_SetptError = 143,
        Err_RangeTray = 144,
        Err_RangeTpos = 145,
        Err_InvBottle = 146,
        Err_BtlLost = 147,
        Err_InvalidSet = 148,
        /// <summary>
        /// error in configuration 
        /// </summary>
        Err_InetConfig = 149,
        Err_SeqAborted = 150,
        Err_NoSequence = 151,
        /// <summary>
        /// serial port timeout 
        /// </summary>
        Err_TimeOut = 152,
        /// <summary>
        /// abnormal serial I/O event 
        /// </summary>
        Err_HangUp = 153,
        Err_Unknown = 154,
        Err_LogWriteFailed = 157,
        Err_LogCompressed = 158,
        Err_LogCorrupted = 159,
        Err_LogErased = 160,
        Err_LogFull = 161,
        Err_EndOfLog = 162,
        Err_LogLocked = 163,
        Err_Tower = 164,
        Err_Injector = 166,
        Err_NotTrayInj = 167,
        Err_SyrHome = 200,
        Err_Syringe = 201,
        Err_SyrAlign = 202,
        Err_TurNotClear = 203,
        Err_SyrPosition = 204,
        Err_SyrStalled = 205,
        Err_SyrTimeout = 206,
        Err_TurHome = 220,
        Err_NewTurret = 221,
        Err_TurPosition = 222,
        Err_NoTurret = 223,
        Err_Turret = 224,
        Err_WrongTurret = 225,
        Err_TurretTop = 226,
        Err_TurSyrCal = 227,
        Err_PlnHome1 = 240,
        Err_PlnHome2 = 241,
        Err_Plunger = 242,
        Err_PlnPosition = 243,
        Err_PlnNotHome = 244,
        Err_PlnStuck = 245,
        Err_BadPlunStop = 246,
        Err_PlnHomeOn = 247,
        Err_NoVial = 250,
        Err_HaveVial = 251,
        Err_NoSensor = 252,
        Err_Inject = 260,
        Err_NotMounted = 280,
        Err_DoorOpen = 281,
        Err_NotAligned = 282,
        Err_NotReady = 283,
        Err_Timeout = 284,
        Err_Reset = 300,
        Err_XaxisStalled = 310,
        Err_YaxisStalled = 311,
        Err_ZaxisStalled = 312,
        Err_GaxisStalled = 313,
        Err_XaxisTimeout = 314,
        Err_YaxisTimeout = 315,
        Err_ZaxisTimeout = 316,
        Err_GaxisTimeout = 317,
        Err_XOnOffSensor = 320,
        Err_YOnOffSensor = 321,
        Err_ZOnOffSensor = 322,
        Err_GOnOffSensor = 323,
        Err_XOffOnSensor = 324,
        Err_YOffOnSensor = 325,
        Err_ZOffOnSensor = 326,
        Err_GOffOnSensor = 327,
        Err_XHome = 330,
        Err_YHome = 331,
        Err_ZHome = 332,
        Err_GHome = 333,
        Err_GOpen = 334,
        Err_GClose = 335,
        Err_XSpan = 340,
        Err_YSpan = 341,
        Err_ZSpan = 342,
        Err_XCalib = 343,
        Err_YCalib = 344,
        Err_InvRackPos = 345,
        Err_TurretCalibX = 346,
        Err_TurretCalibZ = 347,
        Err_NoSensorFound = 350,
        Err_InternalCalibX = 351,
        Err_InternalCalibY = 352,
        Err_InternalCalibZ = 353,
        Err_InvXposition = 360,
        Err_InvYposition = 361,
        Err_InvZposition = 362,
        Err_InvGripperPos = 363,
        Err_XhomeCheck = 370,
        Err_YhomeCheck = 371,
        Err_ZhomeCheck = 372,
        Err_DvcError = 400,
        Err_DFlashTest = 410,
        Err_DInvalidSector = 411,
        Err_DLogErased = 412,
        Err_DLogFailed = 413,
        Err_InvalidLogEntry = 414,
        Err_MfgFlash = 415,
        Err_PFlashErase = 416,
        Err_PFlashFormat = 417,
        Err_RomChecksum = 418,
        Err_BoardTypeMismatch = 419,
        Err_InvalidCommand = 420,
        Err_NotImplemented = 421,
        Err_PFlashLocked = 422,
        Err_FWUpdateFailed = 423,
        Err_InvalidMfgData = 430,
        Err_CAN_Read = 440,
        Err_CAN_Write = 441,
        Err_CAN_Invalid_Cmd = 442,
        Err_Host_In_Overflow = 501,
        Err_Null_Host_Out_Mail = 502,
        Err_SCIO_Reply_Tx_Char = 503,
        Err_Host_In_Mail_Post = 504,
        Err_Tx_Complete_Flag_Pend = 505,
        Err_Tx_Complete_Flag_Post = 506,
        Err_SCIO_Overrun = 507,
        Err_SCIO_Bufovf = 508,
        Err_SCIO_On_Tx_Char = 509,
        Err_Host_Buffer_In_Overflow = 510,
        Err_Host_In_Too_Long = 511,
        /// <summary>
        /// The e_ALS_ group, 550 to 568 and 599, has no case in LocalizedError and always goes to
        /// the resource-key fallback.
        /// </summary>
        e_ALS_COMM = 550,
        e_ALS_DEVICE = 551,
        e_ALS_METHOD = 552,
        e_ALS_STOPPED = 553,
        e_ALS_INJSTATE = 554,
        e_ALS_INJ_PFAIL = 555,
        e_ALS_BAD_SREC = 556,
        e_ALS_BAD_ELFB = 557,
        e_ALS_NO_DVC = 558,
        e_ALS_METH_PARAM = 559,
        e_ALS_CFG_PARAM = 560,
        e_ALS_NO_CAN_DO = 561,
        e_ALS_FW_FORMAT = 562,
        e_ALS_FW_MISMATCH = 563,
        e_ALS_NOT_IMPLEMENTED = 564,
        e_ALS_FRONT_PFAIL = 565,
        e_ALS_BACK_PFAIL = 566,
        e_ALS_TRAY_PFAIL = 567,
        e_ALS_VOL_RANGE = 568,
        e_ALS_UNKNOWN_ERR = 599,
		Err_WorkBench_Device_Paused = 569,
        Err_SCI1_In_Overflow = 601,
        Err_SCI1_Tx_Char = 602,
        Err_SCI1_In_Mail_Pend = 603,
        Err_Tx1_Complete_Flag_Pend = 604,
        Err_Tx1_Complete_Flag_Post = 605,
        Err_Debug_In_Mail_Post = 606,
        Err_Debug_Out_Mail_Pend = 607,
        Err_Tx1_Empty_Mail = 608,
        Err_Invalid_Inject_Cmd = 701,
        Err_Invalid_Flash_Cmd = 702,
        Err_Invalid_Tray_Cmd = 703,
        Err_Invalid_BCR_Cmd = 704,
        Err_Invalid_Phrow_Cmd = 705,
        Err_SPI0_Invalid_Length = 801,
        Err_SPI0_TXFULL = 802,
        Err_SPI0_RXEMPTY = 803,
        Err_SPI0_OVERRUN = 803,
        Err_SPI0_Invalid_Data = 804,
        Err_SPI0_Send = 805,
        Err_SPI0_Receive = 806,
        /// <summary>
        /// One more than the highest other value, 806.
        /// </summary>
        Max_Err_Number = 807,
    }
    #endregion Enumerations	
}
