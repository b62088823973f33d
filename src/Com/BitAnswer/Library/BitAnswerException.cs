using System;

namespace Com.BitAnswer.Library
{
    /// <summary>
    /// A failed BitAnswer call: ErrorCode is the native return code.
    /// </summary>
    public class BitAnswerException : Exception
    {
        public BitAnswerExceptionCode ErrorCode { get; private set; }

        public BitAnswerException(int errorCode)
            : base(string.Format("BitAnswer错误码 0x{0:X}", errorCode))
        {
            ErrorCode = (BitAnswerExceptionCode)errorCode;
        }
    }
}
