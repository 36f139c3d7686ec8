/*
 * Xunit tests check that an HTTPErrorException subclass builds its Message as "HTTP Error code:
 * text", keeps the raw code and text, and holds any inner exception.
 */
using System;
using Xunit;

namespace TelviDor
{
    public class HTTPErrorExceptionTests
    {
        /// <summary>
        /// Subclass so the tests can reach the base constructors and the inherited code and message
        /// constants.
        /// </summary>
        class Failure : HTTPErrorException
        {
            public Failure() : base(WRONG_REQUEST_CODE, WRONG_REQUEST_DATA) { }
            public Failure(Exception ex) : base(WRONG_DATA_CODE, WRONG_DATA_MESSAGE, ex) { }
        }

        [Fact]
        public void FailedCallFormatsMessageAndKeepsRawValues()
        {
            var e = new Failure();
            Assert.Equal("HTTP Error 400: Wrong data in request.", e.Message);
            Assert.Equal(400, e.CODE);
            Assert.Equal("Wrong data in request.", e.MESSAGE);
        }

        [Fact]
        public void UnderlyingFailureIsKept()
        {
            var inner = new Exception();
            var e = new Failure(inner);
            Assert.Equal("HTTP Error 500: Wrong data in response.", e.Message);
            // Same checks reference identity.
            Assert.Same(inner, e.InnerException);
        }
    }
}
