using System;
using System.Runtime.InteropServices;


namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// Description of RCControlException.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class RCControlException : ApplicationException
	{
		// +-----------------------------------------------------------------------------------------------------------------+
		#region -- Enumerations

		/// <summary>
		/// Control action that should be applied to respond to the exception.
		/// </summary>
		public enum RCActions
		{
			/// <summary>
			/// Each code becomes the exception's HResult, so the control system reads the action
			/// from the HResult value. Changing a value breaks any client that matches on it. All
			/// share the 0x8A001 prefix, which sets them apart from the fatal code 0x8A002001.
			/// </summary>
			LogAndAbortSequence                   = unchecked((int)0x8A001001),
			LogAndAbortCurrentRunOnly             = unchecked((int)0x8A001002),
			LogAndAbortSequenceAfterRunCompletes  = unchecked((int)0x8A001003),
            /// <summary>
            /// These members are indented with spaces while the ones above use tabs. The values
            /// still follow on in sequence from 0x8A001001.
            /// </summary>
            LogWarningMessage                     = unchecked((int)0x8A001004),
            LogInformationMessage                 = unchecked((int)0x8A001005),
            LogDataAuditTrailEntry                = unchecked((int)0x8A001006),
            LogAndUserStoppedCurrentRun			  = unchecked((int)0x8A001007)
		}

		#endregion
		#region -- Constructors

		/// <summary>
		/// RCControlException initializes a new instance of the
		/// System.ApplicationException class with a specified error code and error
		/// message.
		/// </summary>
		/// <param name="lActionCode">Action code that the control system shoud apply.</param>
		/// <param name="strErrorMessage">Error message to be shown in log.</param>
		public RCControlException(RCActions lActionCode, String strErrorMessage) :
			base(strErrorMessage) {
			// The HResult carries the requested action, overwriting the default set by
			// ApplicationException.
			this.HResult = (int)lActionCode;
		}
		/// <summary>
		/// RCControlException initializes a new instance of the
		/// System.ApplicationException class with a specified error code, error
		/// message, and reference to the inner exception that caused the base
		/// exception.
		/// </summary>
		/// <param name="lActionCode">Action code that the control system shoud apply.</param>
		/// <param name="strErrorMessage">Error message to be shown in log.</param>
		/// <param name="ex">Inner exception that caused this one.</param>
		public RCControlException(RCActions lActionCode, String strErrorMessage, Exception ex) :
			base(strErrorMessage + "\n" + ex.Message, ex) {
			// The message is the caller's text, a newline, then the inner message. A null ex
			// throws NullReferenceException while the base arguments are evaluated, before this
			// body runs.
			this.HResult = (int)lActionCode;
		}
		
		/// <summary>
		/// RCControlException initializes a new instance of the
		/// System.ApplicationException class with a specified error code, error
		/// message, and reference to the inner exception that caused the base
		/// exception.
		/// </summary>
		/// <param name="lActionCode">Action code that the control system shoud apply.</param>
		/// <param name="ex">Inner exception that caused this one + detailed log message.</param>
		public RCControlException(RCActions lActionCode, Exception ex) :
			base(ex.Message, ex)
		{
			// The inner exception's message is reused as-is, so ex must not be null.
			this.HResult = (int)lActionCode;
		}
		#endregion
		// +-----------------------------------------------------------------------------------------------------------------+
	}

	/// <summary>
	/// Description of RCNotImplementedException.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class RCNotImplementedException : ApplicationException
	{
		// +-----------------------------------------------------------------------------------------------------------------+
		#region -- Constructors

		/// <summary>
		/// Non-implemented methods should raise this exception.
		/// </summary>
		public RCNotImplementedException() :
			base("") {
			// This code is fixed and is not one of the RCActions values, so a handler switching on
			// RCActions will not match it.
			this.HResult = unchecked((int)0x80000001);
		}
		#endregion
		// +-----------------------------------------------------------------------------------------------------------------+
	}
	/// <summary>
	/// Description of RCFatalException.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class RCFatalException : ApplicationException
	{
		// +-----------------------------------------------------------------------------------------------------------------+
		#region -- Constructors

		/// <summary>
		/// Fatal (normally disabling) exception.
		/// </summary>
		/// <param name="strErrorMessage">Error message to be shown in log.</param>
		public RCFatalException(String strErrorMessage) :
			base(strErrorMessage) {
			// Every constructor sets the same HResult, so callers can only tell fatal cases apart
			// by message or inner exception.
			this.HResult = unchecked((int)0x8A002001);
		}
		/// <summary>
		/// Fatal (normally disabling) exception.
		/// </summary>
		/// <param name="strErrorMessage">Error message to be shown in log.</param>
		/// <param name="ex">Inner exception that caused this one.</param>
		public RCFatalException(String strErrorMessage, Exception ex) :
			base(strErrorMessage + "\n" + ex.Message, ex) {
			// A null ex fails while building the base message, before this HResult is set.
			this.HResult = unchecked((int)0x8A002001);
		}
		/// <summary>
		/// Fatal (normally disabling) exception.
		/// </summary>
		/// <param name="ex">Inner exception that caused this one.</param>
		public RCFatalException(Exception ex) :
			base(ex.Message, ex)
		{
			this.HResult = unchecked((int)0x8A002001);
		}
		#endregion
		// +-----------------------------------------------------------------------------------------------------------------+
	}
}
