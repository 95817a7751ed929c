using System;
using System.Globalization;

namespace torneTec.HostCoreServer.Example
{
    /// <summary>
    /// Raises a diagnostic message, built from the command line, as a device handle's OnDiagnosisMessage would.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Takes error number, error code high, error code low, timestamp high, timestamp low and optional low level data bytes in hex.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("usage: Example errorNumber errorCodeHigh errorCodeLow timestampHigh timestampLow [lowLevelDataHex ...]");
                return 1;
            }

            uint[] numbers = new uint[5];
            for (int i = 0; i < 5; i++)
            {
                numbers[i] = uint.Parse(args[i], CultureInfo.InvariantCulture);
            }
            byte[] lowLevelData = new byte[args.Length - 5];
            for (int i = 0; i < lowLevelData.Length; i++)
            {
                lowLevelData[i] = byte.Parse(args[i + 5], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            DeviceMessageValues values = new DeviceMessageValues(numbers[0], numbers[1], numbers[2], numbers[3], numbers[4], lowLevelData);

            EventHandler<RapidProDiagnosisEventArgs> onDiagnosisMessage = (sender, e) =>
                Console.WriteLine(e.MessageValues + " with " + e.MessageValues.GetLowLevelData().Length + " low level data bytes");
            onDiagnosisMessage(null, new RapidProDiagnosisEventArgs(new uint[0], values));
            return 0;
        }
    }
}
