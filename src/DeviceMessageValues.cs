using System;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// Structure containing containing RapidPro diagnostic message values.
    /// </summary>
    [Serializable]
    public struct DeviceMessageValues
    {
        /// <summary>Error number (ErrorNum field of the device message).</summary>
        uint mErrorNumber;
        /// <summary>Error code high (ErrorCodeH field of the device message).</summary>
        uint mErrorCodeHigh;
        /// <summary>Error code low (ErrorCodeL field of the device message).</summary>
        uint mErrorCodeLow;
        /// <summary>Timestamp high (TimeH field of the device message).</summary>
        uint mTimestampHigh;
        /// <summary>Timestamp low (TimeL field of the device message).</summary>
        uint mTimestampLow;
        /// <summary>low level data (LLD array of the device message).</summary>
        byte[] mLowLevelData;

        /// <summary>
        /// Creates an initialized DeviceMessageValues instance.
        /// </summary>
        /// <param name = "errorNumber">Error number (ErrorNum field of the device message).</param>
        /// <param name = "errorCodeHigh">Error code high (ErrorCodeH field of the device message).</param>
        /// <param name = "errorCodeLow">Error code low (ErrorCodeL field of the device message).</param>
        /// <param name = "timestampHigh">Timestamp high (TimeH field of the device message).</param>
        /// <param name = "timestampLow">Timestamp low (TimeL field of the device message).</param>
        /// <param name = "lowLevelData">low level data (LLD array of the device message). Null is redirected to an empty array.</param>
        public DeviceMessageValues(uint errorNumber, uint errorCodeHigh, uint errorCodeLow, uint timestampHigh, uint timestampLow, byte[] lowLevelData)
        {
            mErrorNumber = errorNumber;
            mErrorCodeHigh = errorCodeHigh;
            mErrorCodeLow = errorCodeLow;
            mTimestampHigh = timestampHigh;
            mTimestampLow = timestampLow;

            // A clone keeps later changes to the caller's array out of this value, and a null
            // input becomes an empty array, so the field is never null after this constructor
            // runs.
            mLowLevelData = lowLevelData != null ? (byte[])lowLevelData.Clone() : new byte[0];
        }

        /// <summary>
        /// Get the low level data (LLD array of the device message).
        /// </summary>
        /// <returns>Array of low level data.</returns>
        public byte[] GetLowLevelData()
        {
            // This returns the stored array itself, not a copy, so a caller that writes into it
            // changes this value and every copy of the struct that shares the array.
            return mLowLevelData;
        }

        /// <summary>
        /// Error number (ErrorNum field of the device message).
        /// </summary>
        public uint ErrorNumber
        {
            get { return mErrorNumber; }
            set { mErrorNumber = value; }
        }
        /// <summary>
        /// Error code high (ErrorCodeH field of the device message).
        /// </summary>
        public uint ErrorCodeHigh
        {
            get { return mErrorCodeHigh; }
            set { mErrorCodeHigh = value; }
        }
        /// <summary>
        /// Error code low (ErrorCodeL field of the device message).
        /// </summary>
        public uint ErrorCodeLow
        {
            get { return mErrorCodeLow; }
            set { mErrorCodeLow = value; }
        }

        /// <summary>
        /// Timestamp high (TimeH field of the device message).
        /// </summary>
        public uint TimestampHigh
        {
            get { return mTimestampHigh; }
            set { mTimestampHigh = value; }
        }
        /// <summary>
        /// Timestamp low (TimeL field of the device message).
        /// </summary>
        public uint TimestampLow
        {
            get { return mTimestampLow; }
            set { mTimestampLow = value; }
        }

        /// <summary>
        /// Overrides <see cref="Object.ToString">Object.ToString</see>
        /// </summary>
        public override string ToString()
        {
            // All five numbers are written in lowercase hex without padding, for example 255 and
            // 16 give "0xff 0x10". The low level data is left out of the text.
            return "{ 0x" + mErrorNumber.ToString("x") + " 0x" + mErrorCodeHigh.ToString("x") + " 0x" + mErrorCodeLow.ToString("x") +
                " 0x" + mTimestampHigh.ToString("x") + " 0x" + mTimestampLow.ToString("x") + "}";
        }

        /// <summary>
        /// Overrides <see cref="Object.Equals">Object.Equals</see>
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // A boxed DeviceMessageValues is the only match; any other type, including a type with
            // the same fields, compares unequal.
            if (!(obj is DeviceMessageValues))
            {
                return false;
            }

            // Equality is delegated to the operator, so Equals and == always agree.
            return (this == (DeviceMessageValues)obj);
        }

        /// <summary>
        /// Equality operator.
        /// </summary>
        /// <param name = "value1">Structure of type <see cref="DeviceMessageValues" />.</param>
        /// <param name = "value2">Structure of type <see cref="DeviceMessageValues" />.</param>
        /// <returns> <c>true</c> if the values are identical, <c>false</c> otherwise.</returns>
        public static bool operator ==(DeviceMessageValues value1, DeviceMessageValues value2)
        {
            // Only the five numeric fields take part in the comparison. Two values that differ
            // only in their low level data count as equal.
            return (value1.ErrorNumber == value2.ErrorNumber)
                && (value1.ErrorCodeHigh == value2.ErrorCodeHigh)
                && (value1.ErrorCodeLow == value2.ErrorCodeLow)
                && (value1.TimestampHigh == value2.TimestampHigh)
                && (value1.TimestampLow == value2.TimestampLow);
            //we don't compare the LLD,
        }

        /// <summary>
        /// Inequality operator.
        /// </summary>
        /// <param name = "value1">Structure of type <see cref="DeviceMessageValues" />.</param>
        /// <param name = "value2">Structure of type <see cref="DeviceMessageValues" />.</param>
        /// <returns> <c>true</c> if the values are different, <c>false</c> otherwise.</returns>
        public static bool operator !=(DeviceMessageValues value1, DeviceMessageValues value2)
        {
            return !(value1 == value2);
        }


        /// <summary>
        /// Overrides <see cref="Object.GetHashCode">Object.GetHashCode</see>
        /// </summary>
        public override int GetHashCode()
        {
            // This uses the default value-type hash. If the low level data is ever included in the
            // hash, values that compare equal here could hash differently, so the hash must stay
            // in line with the fields that == compares.
            return base.GetHashCode();
        }
    }
}
