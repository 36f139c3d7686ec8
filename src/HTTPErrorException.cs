/*
 * An exception that holds an HTTP status code and text, and formats them into its message, with
 * ready pairs for bad response (500) or request (400) data.
 */
using System;

namespace TelviDor
{
    public class HTTPErrorException : Exception
    {
        public readonly int CODE;

        public readonly string MESSAGE;

        /// <summary>
        /// For example, code 500 with this text gives the message "HTTP Error 500: Wrong data in
        /// response."
        /// </summary>
        protected internal static readonly string WRONG_DATA_MESSAGE = "Wrong data in response.";
        protected internal static readonly int WRONG_DATA_CODE = 500;

        protected internal static readonly string WRONG_REQUEST_DATA = "Wrong data in request.";
        protected internal static readonly int WRONG_REQUEST_CODE = 400;

        protected internal HTTPErrorException(int code, string message)
            : base(String.Format("HTTP Error {0}: {1}", code, message))
        {
            this.CODE = code;
            this.MESSAGE = message;
        }

        /// <summary>
        /// Like the two-argument constructor, but keeps ex as InnerException.
        /// </summary>
        protected internal HTTPErrorException(int code, string message, Exception ex)
            : base(String.Format("HTTP Error {0}: {1}", code, message), ex)
        {
            this.CODE = code;
            this.MESSAGE = message;
        }
    }
}
