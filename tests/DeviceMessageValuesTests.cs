/*
 * Checks DeviceMessageValues from outside: the constructor stores its own copy of the low-level
 * bytes and turns null into an empty array, equality and hashing look only at the five numbers,
 * and the text form prints them in lowercase hex.
 */
using Xunit;

namespace torneTec.HostCoreServer.Tests
{
    /// <summary>
    /// The rules of the diagnostic message values: copy and null, equality and text form.
    /// </summary>
    public class DeviceMessageValuesTests
    {
        [Fact]
        public void KeepsACopyOfTheLowLevelDataAndTurnsNullIntoAnEmptyArray()
        {
            byte[] lowLevelData = new byte[] { 0x0a, 0x0b };
            DeviceMessageValues values = new DeviceMessageValues(1, 2, 3, 4, 5, lowLevelData);
            // Changing the caller's array after construction must not reach the stored bytes.
            lowLevelData[0] = 0xff;

            Assert.Equal(new byte[] { 0x0a, 0x0b }, values.GetLowLevelData());
            Assert.Empty(new DeviceMessageValues(1, 2, 3, 4, 5, null).GetLowLevelData());
        }

        [Fact]
        public void ComparesTheFiveNumbersOnly()
        {
            DeviceMessageValues values = new DeviceMessageValues(1, 2, 3, 4, 5, new byte[] { 1 });
            // Same numbers with different bytes, so any comparison that looked at the bytes would
            // fail here.
            DeviceMessageValues sameNumbers = new DeviceMessageValues(1, 2, 3, 4, 5, new byte[] { 2, 3 });

            Assert.True(values == sameNumbers);
            Assert.False(values != sameNumbers);
            Assert.True(values.Equals(sameNumbers));
            Assert.Equal(values.GetHashCode(), sameNumbers.GetHashCode());
            Assert.False(values.Equals(null));
            Assert.False(values.Equals("{ 0x1 0x2 0x3 0x4 0x5}"));

            for (int field = 0; field < 5; field++)
            {
                // The loop relies on this assignment giving an independent copy, so setting one
                // number to 9 must leave values unchanged.
                DeviceMessageValues other = values;
                switch (field)
                {
                    case 0: other.ErrorNumber = 9; break;
                    case 1: other.ErrorCodeHigh = 9; break;
                    case 2: other.ErrorCodeLow = 9; break;
                    case 3: other.TimestampHigh = 9; break;
                    default: other.TimestampLow = 9; break;
                }
                Assert.False(values == other, "field " + field);
                Assert.True(values != other, "field " + field);
                Assert.False(values.Equals(other), "field " + field);
            }
        }

        [Fact]
        public void PrintsTheFiveNumbersInLowercaseHexWithoutPadding()
        {
            // 255 prints as 0xff, 16 as 0x10 and 0 as 0x0, with no space before the closing brace
            // and no trace of the byte.
            Assert.Equal("{ 0xff 0x10 0x1 0x0 0x7}", new DeviceMessageValues(255, 16, 1, 0, 7, new byte[] { 0x0a }).ToString());
        }
    }
}
