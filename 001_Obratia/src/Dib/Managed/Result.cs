using System;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A structure used by various Dib Framework business logic function as output. This structure describes the 
	/// success or failure of the function that produced it.
	/// </summary>
	public struct Result
	{
		/// <summary>
		/// Creates a result with details.
		/// </summary>
		/// <param name="code">The result code for the result.</param>
		/// <param name="details">Any details supplied by the function that generated the result</param>
		public unsafe Result(ResultCode code, string details)
		{
            innerResult = null;

            stackTrace = null;

            this.resultCode = code;
            this.details = details;
            // The message is looked up from the code at construction time, and new string(char*)
            // copies the characters up to the terminating null.
            errorMessage = new string( Module1.ResultCode_GetMessage( (int) code ) );
        }

		/// <summary>
		/// Creates a result from a result code.
		/// </summary>
		/// <param name="code">The result code to assign to the result object.</param>
		public unsafe Result(ResultCode code)
		{
            // default(Result) bypasses both constructors, so its ErrorMessage is null and its code
            // is the enum's zero value.
            innerResult = null;

            details = null;
            
            stackTrace = null;

            this.resultCode = code;
			this.errorMessage = new string( Module1.ResultCode_GetMessage( (int) code ) );
		}

        /// <summary>
        /// Implicit conversion from a result code value to a result object.
        /// </summary>
        /// <param name="resultCode">The result code to assign to the result object.</param>
        /// <returns>The result object.</returns>
        public static implicit operator Result( ResultCode resultCode )
		{
			return new Result( resultCode );
		}

		/// <summary>
		/// Implicit conversion from a result object to its result code.
		/// </summary>
		/// <param name="result">The result object.</param>
		/// <returns>The result code.</returns>
        public static implicit operator ResultCode( Result result )
		{
			return result.ResultCode;
		}

        public static implicit operator int( Result result )
        {
            return (int) result.ResultCode;
        }

        public static implicit operator string( Result result )
        {
            // The text has the same format as ToString, for example "FAILED code : message,
            // details".
            return result.ToString();
        }

		/// <summary>
		/// Returns whether a result code indicates failure.
		/// </summary>
		/// <param name="res">The result code to evaluate.</param>
		/// <returns>true if the result code indicates failure, otherwise false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Failure( ResultCode res )
		{
            // Failure and Success call separate native checks, so do not assume one is always the
            // negation of the other.
            return Module1.ResultCode_Failed( (int) res );
		}

		/// <summary>
		/// Returns whether a result code indicates success.
		/// </summary>
		/// <param name="res">The result code to evaluate.</param>
		/// <returns>true if the result code indicates success, otherwise false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Success( ResultCode res )
		{
            return Module1.ResultCode_Succeeded( (int) res );
		}

        public static unsafe string GetErrorMessage(ResultCode res)
        {
            return new string( Module1.ResultCode_GetMessage( (int) res ) );
        }

        public ResultCode ResultCode
		{
			get
			{
				return resultCode;
			}
		}

        public System.ValueType InnerResult
        {
            get
            {
                // Both constructors leave this null.
                return innerResult;
            }
        }

		public string Details
		{
			get
			{
				return details;
			}
		}
	
		public string ErrorMessage
		{
			get
			{
				return errorMessage;
			}
		}

		/// <summary>
		/// Returns whether the result code indicates failure.
		/// </summary>
		/// <returns>true if the result code indicates failure, otherwise false.</returns>
		public bool Failed
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
                return Module1.ResultCode_Failed( (int) resultCode );
			}
		}

        public string StackTrace
        {
            get
            {
                return stackTrace == null ? null : stackTrace.Symbolicate();
            }
        }

		/// <summary>
		/// Returns whether the result code indicates success.
		/// </summary>
		/// <returns>true if the result code indicates success, otherwise false.</returns>
		public bool Succeeded
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
				return Module1.ResultCode_Succeeded( (int) resultCode );
			}
		}

		public override string ToString()
		{
            string ret;

            string succeededString;

            // Success is judged by ResultCode_Succeeded here, the same check that Succeeded uses.
            if ( Module1.ResultCode_Succeeded( (int) resultCode ) )
            {
                succeededString = "SUCCEEDED";
            }
            else
            {
                succeededString = "FAILED";
            }

            // The details part, with its leading comma, appears only when details is non-null.
            // Otherwise the output ends after the message, as in "SUCCEEDED code : message".
            if ( details == null )
            {
                ret = string.Format( "{0} {1} : {2}",          succeededString, resultCode, errorMessage );
            }
            else
            {
                ret = string.Format( "{0} {1} : {2}, {3}",     succeededString, resultCode, errorMessage, details );
            }

            return ret;
        }

		private ResultCode resultCode;
        private System.ValueType innerResult;
		private string details;
		private string errorMessage;
        private StackTrace stackTrace;

    };

}
