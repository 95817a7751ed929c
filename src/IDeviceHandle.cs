using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.HostCoreServer
{
    /// <summary>
    /// Handle to a device.
    /// </summary>
    public interface IDeviceHandle : IDeviceHandleEvents
    {
        /// <summary>
        /// Set/Get the device.
        /// </summary>
        object Device { get; set; }

        /// <summary>
        /// Gets device type: 
        ///     0x501 = ControlDesk Next Generation Control Device (RTICAN)
        ///     0x502 = ControlDesk Next Generation Measurement Device (RapidPro)
        /// </summary>
        int DeviceType { get; }

        /// <summary>
        /// Gets the 4-byte ABI product ID of the device.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1706:ShortAcronymsShouldBeUppercase", MessageId = "Member", Justification = "This is a proved name.")]
        uint ProductID { get; }

        /// <summary>
        /// Gets serial number of the device.
        /// </summary>
        string SerialNumber { get; }

        /// <summary>
        /// Gets the serial number on the COM layer (format 1.x). This is the hardware S/N extended by 0...0 (up to 6 digits).
        /// </summary>
        string ComSerialNumber { get; }

        /// <summary>
        /// Gets the current access restriction of the device.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This method causes some hardware access.")]
        HardwareAccessRestriction GetAccessRestriction();


        /// <summary>
        /// Restricts the number of clients that are allowed to access a hardware device.
        /// </summary>
        HardwareRestrictionResponse RestrictAccess(HardwareAccessRestriction level);


        /// <summary>
        /// True if the device is currently available for communication; otherwise false.
        /// </summary>
        /// <remarks>This value will change if the device is going to plugged off from the hardware.</remarks>
        bool Available { get; }

        /// <summary>
        /// Reads the content of the inventory EEPROM of the device.
        /// </summary>
        /// <returns>A collection of inventory records. The 5 fields of a record are: version, product ID, serial number, 
        /// number of records, and type. With HW supporting an EEPROM inventory, more than one record may be returned.</returns>
        uint[] ReadInventory();

        /// <summary>
        /// Write block to specified MODHWC address. Take the handle to pass it to this method.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1705:LongAcronymsShouldBePascalCased", MessageId = "Member", Justification = "This is a proved name.")]
        void WriteModHWC(uint system, uint rack, uint unit, uint board, uint module, uint address, byte[] buffer);


        /// <summary>
        /// Read block from specifiwed MODHWC address. Take the handle to pass it to this method.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1705:LongAcronymsShouldBePascalCased", MessageId = "Member", Justification = "This is a proved name.")]
        byte[] ReadModHWC(uint system, uint rack, uint unit, uint board, uint module, uint address, uint size);

        /// <summary>
        /// Reads the current mode of the CPU (running or idle).
        /// </summary>
        int ReadProcessorMode();

        /// <summary>
        /// Gets the firmware version of the ColdFire flash.
        /// </summary>
        /// <returns>Complete CPU firmware version of the ColdFire flash.</returns>
        string ReadColdFireFirmwareVersion();

        /// <summary>
        /// Switches the ColdFire CPU to the Idle Mode.
        /// </summary>
        void EnterIdleMode();

        /// <summary>
        /// Switches the ColdFire CPU to the Run Mode.
        /// </summary>
        void EnterRunMode();
        /// <summary>
        /// Switches the ColdFire CPU to the Sleep Mode.
        /// </summary>
        void EnterSleepMode();

        /// <summary>
        /// Read and fire the interface events OnDiagnosisMessage and OnInfoStringMessage.
        /// </summary>
        void CollectDiagnosticMessages();

        /// <summary>
        /// Permit exclusive access for the calling thread.
        /// </summary>
        void LockDevice();

        /// <summary>
        /// Unlock exclusive access  for the calling thread.
        /// </summary>
        void UnlockDevice();

        /// <summary>
        /// Downloads the specified application file.
        /// </summary>
        void LoadApplication(string fileName, int type);

        /// <summary>
        ///  Reset a module with diagnostic message.
        /// </summary>
        void ResetModuleWithDiagnosis(DeviceMessageValues diagnosisMessageValues);

        /// <summary>
        /// Gets the current percentage of the progress for the loading RAM or Flash applications. This call is only 
        /// useful if the loading application method is called asynchronously.
        /// </summary>
        int GetApplicationLoadProgress();


        /// <summary> 
        /// Set all firmware devices from reset state to normal operational mode.
        /// </summary>
        void ResetAllModules();

        /// <summary>
        /// Gets the name of the application of the specified type.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This method causes some hardware access.")]
        string GetApplicationName(ApplicationType applicationType);

        /// <summary>
        /// Gets the name of the EPROM hardware.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This method causes some hardware access.")]
        string GetEpromIdentifier();

        /// <summary>
        /// Gets the date of the loaded RAM or Flash application.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This method causes some hardware access.")]
        DateTime GetDate();

        /// <summary>
        /// Checks the date synchronization of RAM and Flash application.
        /// </summary>
        bool CheckConsistency();

        /// <summary>
        /// Gets the position of the rotary switch that configures the behavior of the control device.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This method causes some hardware access.")]
        bool GetAutoStartSwitch();

        /// <summary>
        /// Sets the position of the rotary switch that configures the behavior of the control device.
        /// </summary>
        /// <param name = "autoStart">Set <c>true</c> for setting the simulation automatically.</param>
        void SetAutoStartSwitch(bool autoStart);

        /// <summary>
        /// Deletes the flash application.
        /// </summary>
        void DeleteFlashApplication();
    }
}
