namespace ETUDriver {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// <p>Interface with base functions of a driver object.</p>
    /// </summary>
    [Guid("780ADF16-FF4D-4E6E-BBDA-5459DFD28E48")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IETUDriver {
        
        /// <summary>
        /// <p>Function to call for starting tracking. This function notifies the driver 
        /// and the device that the tracking has been started.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void startTracking();
        
        /// <summary>
        /// <p>Function to call for stopping tracking. This function notifies the driver and 
        /// the device that the tracking has beend stopped.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void stopTracking();
        
        /// <summary>
        /// <p>Function to perform the device calibration. This function makes the driver to re-calibrate 
        /// the eye-tracking device.</p> 
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void calibrate();
        
        /// <summary>
        /// <p>Function to stop the performing device calibration. This function makes the driver to stop 
        /// a device calibration.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void stopCalibration();
        
        /// <summary>
        /// <p>Function to correct error. This function may be called outside recording boundaries. It 
        /// makes all needed calculations to re-calibrate the device applying small adjustments that are 
        /// transparent to user.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void correctDrift();
        
        /// <summary>
        /// <p>Function to pass value. This function is the most universal function of the driver that makes 
        /// possible to pass any kind of data from application to device. This function may be used to make 
        /// any kind of operation with the device.</p>
        /// </summary>
        /// <param name="aValueType">
        /// {[in]={EiETUDPassingValue}}
        /// <p>[in] Type of data to pass..</p>
        /// </param>
        /// <param name="aValue">
        /// {[in]={void}}
        /// <p>[in] Pointer to data of type required in accordance with aValueType parameter.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void passValue([In()] EiETUDPassingValue aValueType, [In()] IntPtr aValue);
        
        /// <summary>
        /// <p>Function to parse device event. This function is the most universal function to parse 
        /// device's events. Device may have different kinds of events by which application can adjust 
        /// own behavior.</p>
        /// </summary>
        /// <param name="aControlID">
        /// {[in]={EiETUDDeviceControlMessage}}
        /// <p>[in] Device event.</p>
        /// </param>
        /// <param name="aData">
        /// {[in,out]={void}}
        /// <p>[in] Pointer to data of type required in accordance with aControlID parameter. [out] 
        /// Returned data of the same type.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void parseDriverControlEvent([In()] EiETUDDeviceControlMessage aControlID, [In()] [Out()] IntPtr aData);
        
        /// <summary>
        /// <p>Function to get name from index. This function returns name and name size of device by 
        /// index. Driver contains list of available eye-tracking devices. Application gets this list by this 
        /// index.</p>
        /// </summary>
        /// <param name="aIndex">
        /// {[in]={int}}
        /// <p>[in] Value of index.</p>
        /// </param>
        /// <param name="aName">
        /// {[in,out]={std::String}}
        /// <p>[in] A pointer to a buffer that receives name of index from driver's list of devices or 
        /// null if the name is not needed. This parameter can be "null". [out] A pointer to a buffer that 
        /// contains string. This method allocates the required amount of memory, and it is the caller's 
        /// responsibility to use the SysFreeString to free it.</p>
        /// </param>
        /// <param name="aSize">
        /// {[in,out]={int}}
        /// <p>[in] A pointer to a variable that receives the size of name of index to obtained. A call 
        /// with cchName set to 0 can be used to retrieve the size of buffer required. [out] A size of buffer to 
        /// be filled with name or null if the size is not needed.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getNameFromIndex([In()] int aIndex, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string aName, [In()] [Out()] ref int aSize);
        
        /// <summary>
        /// <p>Function to show choosen drivers dialog. This function invokes driver's dialog for selecting 
        /// available driver.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void showChooseDriver();
        
        /// <summary>
        /// <p>Function to show recording options dialog. This function invokes driver's dialog for selecting 
        /// recording options.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void showRecordingOptions();
        
        /// <summary>
        /// <p>Function to show device options dialog. This function invokes driver's dialog for selecting 
        /// device individual options.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void showDeviceOptions();
        
        /// <summary>
        /// <p>Function to show screen recording options dialog. This function invokes driver's dialog for 
        /// selecting screen recording options.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void showScreenRecordingOptions();
        
        /// <summary>
        /// <p>Function to show recording setup options dialog. This function invokes driver's dialog for 
        /// setting recording setup options. Usually recording setup options include conditions of recording.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void showRecordingSetupOptions();
        
        /// <summary>
        /// <p>Function to add fixation. This function makes driver to save fixation to file and show it on 
        /// screen (if gaze is enabled).</p>
        /// </summary>
        /// <param name="aFix">
        /// {[in]={SUDFixation}}
        /// <p>[in] Descriptor of fixation to add. This descriptor contains all necessary methods to 
        /// methods to create correct representation of a fixation (save it to a file, show it on a screen, 
        /// etc.).</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addFixation([In()] ref SiETUDFixation aFix);
        
        /// <summary>
        /// <p>Function to add sample. This function makes driver to save sample to file and show it on 
        /// screen (if gaze is enabled).</p>
        /// </summary>
        /// <param name="aSmp">
        /// {[in]={SUDSample}}
        /// <p>[in] Descriptor of sample to add. This descriptor contains all necessary methods to 
        /// methods to create correct representation of a sample (save it to a file, show it on a screen, 
        /// etc.).</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addSample([In()] ref SiETUDSample aSmp);
        
        /// <summary>
        /// <p>Function to add blink. This function makes driver to save blink to file and show it on 
        /// screen (if gaze is enabled).</p>
        /// </summary>
        /// <param name="aBlk">
        /// {[in]={SUDBlink}}
        /// <p>[in] Descriptor of a blink to add. This descriptor contains all necessary methods to 
        /// methods to create correct representation of a blink (save it to a file, show it on a screen, etc.).</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addBlink([In()] ref SiETUDBlink aBlk);
        
        /// <summary>
        /// <p>Function to add extra event. This function makes driver to send extra event to file and 
        /// send it on screen (if gaze is enabled).</p>
        /// </summary>
        /// <param name="aType">
        /// {[in]={int}}
        /// <p>[in] Event type. This type is needed for identification of extra event.</p>
        /// </param>
        /// <param name="aDuration">
        /// {[in]={int}}
        /// <p>[in] Event duration measured in miliseconds.</p>
        /// </param>
        /// <param name="aData">
        /// {[in]={char}}
        /// <p>[in] Pointer to event's data.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addExtraEvent([In()] int aType, [In()] int aDuration, [In()] ref byte aData);
        
        /// <summary>
        /// <p>Function to convert text string to fixation. This function converts text string (as it is 
        /// written to file) to fixation's descriptor if possible. This function is needed for data analysis or 
        /// data moving. Converted fixation descriptor's structure have all fields auto-filled and fixation 
        /// itself can be added directly to driver.</p>
        /// </summary>
        /// <param name="aStr">
        /// {[in]={char}}
        /// <p>[in] Pointer to constant character text string to convert.</p>
        /// </param>
        /// <param name="aFix">
        /// {[in,out]={SUDFixation}}
        /// <p>[in] Descriptor of fixation. [out] Descriptor of fixation from converted text string.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void stringToFix([In()] ref byte aStr, [In()] [Out()] ref SiETUDFixation aFix);
        
        /// <summary>
        /// <p>Function to convert text string to sample. This function converts text string (as it is 
        /// written to file) to sample's descriptor if possible. This function is needed for data analysis or 
        /// data moving. Converted sample descriptor's structure have all fields auto-filled and sample itself 
        /// can be added directly to driver.</p>
        /// </summary>
        /// <param name="aStr">
        /// {[in]={char}}
        /// <p>[in] Character text string to convert.</p>
        /// </param>
        /// <param name="aSmp">
        /// {[in,out]={SUDSample}}
        /// <p>[in] Descriptor of sample. [out] Descriptor of sample from converted text string.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void stringToSmp([In()] ref byte aStr, [In()] [Out()] ref SiETUDSample aSmp);
        
        /// <summary>
        /// <p>Function to convert text string to blink. This function converts text string (as it is 
        /// written to file) to blink's descriptor if possible. This function is needed for data analysis or 
        /// data moving. Converted blink descriptor's structure have all fields auto-filled and blink itself 
        /// can be added directly to driver.</p>
        /// </summary>
        /// <param name="aStr">
        /// {[in]={char}}
        /// <p>[in] Character text string to convert.</p>
        /// </param>
        /// <param name="aBlk">
        /// {[in,out]={SUDBlink}}
        /// <p>[in] Descriptor of blink. [out] Descriptor of blink from converted text string.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void stringToBlk([In()] ref byte aStr, [In()] [Out()] ref SiETUDBlink aBlk);
        
        /// <summary>
        /// <p>Function to convert text string to extra event. This function converts text string 
        /// (as it is written to file) to extra event's descriptor if possible. This function is needed for data 
        /// analysis or data moving. Converted extra event descriptor's structure have all fields auto-filled 
        /// and extra event itself can be added directly to driver.</p>
        /// </summary>
        /// <param name="aStr">
        /// {[in]={char}}
        /// <p>[in] Character text string to convert.</p>
        /// </param>
        /// <param name="aExE">
        /// {[in,out]={SUDExtraEvent}}
        /// <p>[in] Descriptor of extra event. [out] Descriptor of extra event from converted text string.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void stringToExE([In()] ref byte aStr, [In()] [Out()] ref SiETUDExtraEvent aExE);
        
        /// <summary>
        /// <p>Function to read setup data. This function makes driver to read setup of set file. Set file 
        /// stores information about identification of experimental subject, setup of driver and 
        /// recording conditions.</p> 
        /// </summary>
        /// <param name="aFileName">
        /// {[in]={char}}
        /// <p>[in] File name to read. This parameter can be either null pointer or a valid pointer to a 
        /// constant null-terminated character string; If a null pointer is specified, the default .set file 
        /// according to experimental protocol will be used.</p>
        /// </param>
        /// <param name="aSetupData">
        /// {[in,out]={SUDRecordingSetupData}}
        /// <p>[in] Pointer to a SUDRecordingSetupData structure that setup data must be copied; If this 
        /// parameter is null, setup data does not need to be obtained.</p>
        /// </param>
        /// <param name="aRecordingOptions">
        /// {[in,out]={SUDRecordingOptions}}
        /// <p>[in] Pointer to a SUDRecordingOptions structure that recording options must be copied; If 
        /// this parameter is null, recordingOptions data does not need to be obtained.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void readSetupData([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName, [In()] [Out()] ref SiETUDRecordingSetupData aSetupData, [In()] [Out()] ref SiETUDRecordingOptions aRecordingOptions);
        
        /// <summary>
        /// <p>Function to capture screen image from given window.</p>
        /// </summary>
        /// <param name="aName">
        /// {[in]={char}}
        /// <p>[in] Name of image to capture to be used in file name as is.</p>
        /// </param>
        /// <param name="aWnd">
        /// {[in]={void}}
        /// <p>[in] Window of general type HWND handle.</p>
        /// </param>
        /// <param name="aSaveInJpeg">
        /// {[in]={int}}
        /// <p>[in] Sets image saving format. If parameter is 0, then image will be saved in bitmap format; 
        /// otherwise image will be saved in jpeg format.</p>
        /// </param>
        /// <param name="aJpegQuality">
        /// {[in]={int}}
        /// <p>[in] Quality of jpeg image saving expressed in percents.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void captureImage([In()] [MarshalAs(UnmanagedType.BStr)] string aName, [In()] IntPtr aWnd, [In()] int aSaveInJpeg, [In()] int aJpegQuality);
        
        /// <summary>
        /// <p>Function to get driver or device version and copyright information. This function returns 
        /// string containing version and copyright information that can be shown in dialog.</p>
        /// </summary>
        /// <param name="aShowAboutDialog">
        /// {[in]={int}}
        /// <p>[in] Value is 0 If dialog with driver/device version and copyright info should not be shown, 
        /// otherwise value is not zero.</p>
        /// </param>
        /// <param name="aBuffer">
        /// {[in,out]={std::String}}
        /// <p>[in] A pointer to a buffer that receives driver info or null if version info is not needed. 
        /// This parameter can be "null". [out] A pointer to a buffer that contains string. This method allocates 
        /// the required amount of memory, and it is the caller's responsibility to use the SysFreeString to free 
        /// it.</p>
        /// </param>
        /// <param name="aSize">
        /// {[in,out]={int}}
        /// <p>[in] A pointer to a variable that receives information about buffer's size. A call with 
        /// cchName set to 0 can be used to retrieve the size of  buffer required. [out] Size of buffer to be 
        /// filled with version information or NULL if information about size is not needed.</p>
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getVersion([In()] int aShowAboutDialog, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string aBuffer, [In()] [Out()] ref int aSize);
        
        /// <summary>
        /// {property}
        /// <p>Property to set/get options for recording data. This property is possible to get if it is set 
        /// before or obtain after recording.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        SiETUDRecordingOptions get_RecordingOptions();

        /// <summary>
        /// The setter takes the structure by reference so it crosses as a pointer, while the getter
        /// above returns it by value. Both are plain vtable slots on an IUnknown interface, so the
        /// order of every member in this interface has to match the native declaration. Inserting,
        /// removing or reordering a method shifts every later slot, and calls then land on the
        /// wrong native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RecordingOptions([In()] ref SiETUDRecordingOptions aValue);
        
        /// <summary>
        /// {property}
        /// <p>Property to set/get setup of subject and recording conditions. This property is possible to get 
        /// at any time.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        SiETUDRecordingSetupData get_RecordingSetupData();

        /// <summary>
        /// This setter takes the structure by reference, so the whole nested record crosses as one
        /// pointer. The record holds the general, condition and device-state parts together with
        /// their fixed-length byte arrays. Every array inside it must already be allocated at its
        /// declared length before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RecordingSetupData([In()] ref SiETUDRecordingSetupData aValue);
        
        /// <summary>
        /// {property}
        /// <p>Property to set/get point of complex shifting of gaze data. This property is possible to get 
        /// at any time.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        SiETUDFloatPoint get_Shifting();

        /// <summary>
        /// This is paired with get_Shifting and must stay directly after it. The two members
        /// together occupy consecutive vtable slots, so moving either one breaks both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Shifting([In()] ref SiETUDFloatPoint aValue);
        
        /// <summary>
        /// {property}
        /// <p>Property to get offset of screen. It is possible to get this point at any time.</p>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        SiETUDFloatPoint get_Offset();

        /// <summary>
        /// This is the last slot of the interface. New members can only be appended here, and then
        /// only if the native interface gains them in the same position. Without PreserveSig, a
        /// failing HRESULT from any of these calls surfaces as a COMException instead of a return
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Offset([In()] ref SiETUDFloatPoint aValue);
    }
    
    /// <summary>
    /// <p>Interface for getting driver events.</p>
    /// </summary>
    [Guid("34104F4A-A335-404D-B511-010F2B6259D8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IETUDriverEvents {
        
        /// <summary>
        /// <p>Fires when device starts storing samples and gaze events.</p>
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRecordingStart();
        
        /// <summary>
        /// <p>Fires when device stops storing samples and gaze events.</p>
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRecordingStop();
        
        /// <summary>
        /// <p>Fires when data are saved.</p>
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRecordingSaved([In()] int aSaved);
        
        /// <summary>
        /// <p>Fires when calibration.</p>
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCalibrated();
        
        /// <summary>
        /// <p>Fires when event data is received.</p>
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDataEvent([In()] EiETUDGazeEvent aEventID, [In()] ref int aData, [In()] [Out()] ref int aResult);
        
        /// <summary>
        /// <p>Fires when application control event data is received.</p>
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAppControlEvent([In()] EiETUDAppControlMessage aMessageID, [In()] [Out()] ref int aData, [In()] [Out()] ref int aResult);
        
        /// <summary>
        /// <p>Fires when driver receives synchronization events.</p>
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSynchronization([In()] [Out()] ref int aTimeHi, [In()] [Out()] ref int aTimeLo);
    }
    
    /// <summary>
    /// This signature has to match IETUDriverEvents.OnAppControlEvent exactly, including the ref
    /// modifiers. Both integers are passed by reference so the handler can write back through aData
    /// and aResult.
    /// </summary>
    [ComVisible(false)]
    public delegate void IETUDriverEvents_OnAppControlEventEventHandler([In()] EiETUDAppControlMessage aMessageID, [In()] [Out()] ref int aData, [In()] [Out()] ref int aResult);
    
    /// <summary>
    /// This must stay parameterless to match OnCalibrated. It is not exposed to COM, so it exists
    /// only for managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IETUDriverEvents_OnCalibratedEventHandler();
    
    /// <summary>
    /// This has to match OnDataEvent. Here aData is in-only and aResult is in/out, so only aResult
    /// is meant to carry a value back to the driver.
    /// </summary>
    [ComVisible(false)]
    public delegate void IETUDriverEvents_OnDataEventEventHandler([In()] EiETUDGazeEvent aEventID, [In()] ref int aData, [In()] [Out()] ref int aResult);
    
    /// <summary>
    /// This has to match OnRecordingSaved. The saved flag arrives as an int rather than a bool, in
    /// the same way the other flags in this file are declared.
    /// </summary>
    [ComVisible(false)]
    public delegate void IETUDriverEvents_OnRecordingSavedEventHandler([In()] int aSaved);
    
    /// <summary>
    /// This must stay parameterless to match OnRecordingStart.
    /// </summary>
    [ComVisible(false)]
    public delegate void IETUDriverEvents_OnRecordingStartEventHandler();
    
    /// <summary>
    /// This must stay parameterless to match OnRecordingStop.
    /// </summary>
    [ComVisible(false)]
    public delegate void IETUDriverEvents_OnRecordingStopEventHandler();
    
    /// <summary>
    /// This has to match OnSynchronization, where both halves are in/out. If the two values are
    /// read as the high and low 32 bits of one time, the low half must be widened as unsigned. For
    /// example, hi = 1 and lo = -1 give ((long)1 &lt;&lt; 32) | 0xFFFFFFFF = 8589934591.
    /// </summary>
    [ComVisible(false)]
    public delegate void IETUDriverEvents_OnSynchronizationEventHandler([In()] [Out()] ref int aTimeHi, [In()] [Out()] ref int aTimeLo);
    
    /// <summary>
    /// <p>Structure to store blink's information. This structure is used to store information for each 
    /// blink that is saved to file (if blink storing option is set to true) and received (if event reporting 
    /// option is set to true).</p>
    /// </summary>
    [Guid("16227378-63F9-4115-A8BF-1E6CAA2EA4DE")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDBlink {
        
        /// <summary>
        /// The fields are laid out sequentially with Pack=4, so their order defines the native
        /// offsets. Reordering fields or inserting new ones breaks addBlink and stringToBlk.
        /// </summary>
        public int Time;
        
        /// <summary>
        /// This is the enum-typed event kind. Its width is set by the enum's underlying type, and
        /// it has to stay the same size as the native field.
        /// </summary>
        public EiETUDGazeEvent Type;
        
        /// <summary>
        /// This is an int, the same as Time, so with Pack=4 it needs no padding.
        /// </summary>
        public int Number;
        
        /// <summary>
        /// This is an integer duration. Its unit is whatever the driver writes; it is not converted
        /// here.
        /// </summary>
        public int Duration;
        
        /// <summary>
        /// The eye is a plain int here, whereas SiETUDDeviceState uses the EiETUDEye enum. The two
        /// fields are not interchangeable without a cast.
        /// </summary>
        public int Eye;
    }
    
    /// <summary>
    /// <p>Structure to store general driver's constants. Application can use values of this 
    /// structure to make driver's usage more transparent.</p>
    /// </summary>
    [Guid("B8C21DF4-DFFE-4D82-8209-5577220A309D")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDConstants {
        
        /// <summary>
        /// <p>Directory name for application and driver libraries location.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DirAPIs;
        
        /// <summary>
        /// <p>Application name for application INI files directory.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DirINIs;
        
        /// <summary>
        /// <p>Application name for application LOG files directory.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DirLOGs;
        
        /// <summary>
        /// <p>Directory name for recording drivers location.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DirDrivers;
        
        /// <summary>
        /// <p>Directory name for recording filters location.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DirFilters;
        
        /// <summary>
        /// <p>Directory name for screen images storing.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DirImages;
        
        /// <summary>
        /// <p>Directory name for video files storing.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DirVideos;
        
        /// <summary>
        /// <p>Header for fixation file.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string HeaderFix;
        
        /// <summary>
        /// <p>Header for sample file.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string HeaderSmp;
        
        /// <summary>
        /// <p>Header for blink file.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string HeaderBlk;
        
        /// <summary>
        /// <p>Header for extra event file.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string HeaderExE;
        
        /// <summary>
        /// <p>Data file name in ascii format.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ExtAscii;
        
        /// <summary>
        /// <p>Data file name in binary format.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ExtBinary;
        
        /// <summary>
        /// <p>Data file name for calibration information.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ExtCalibration;
        
        /// <summary>
        /// <p>File name for subject information and recording conditions information.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ExtSetup;
        
        /// <summary>
        /// <p>Data file name in XML format.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ExtXML;
        
        /// <summary>
        /// <p>Termination for sample data.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string EndingSmp;
        
        /// <summary>
        /// <p>Termination for fixation data.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string EndingFix;
        
        /// <summary>
        /// <p>Termination for blink data.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string EndingBlk;
        
        /// <summary>
        /// <p>Termination for extra event data.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string EndingExE;
        
        /// <summary>
        /// <p>Delimiter for data.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string DataDelimiter;
        
        /// <summary>
        /// <p>Line separator (CR+LF).</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string LineEnd;
        
        /// <summary>
        /// <p>Delimiter for extra event data.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ExEDataDelimiter;
        
        /// <summary>
        /// <p>Maximum size of extra event data. Not more then bytes will be written to file as extra 
        /// event data.</p>
        /// </summary>
        public int MaxExEDataSize;
        
        /// <summary>
        /// <p>Minimum coordinate on screen.</p>
        /// </summary>
        public int MinXY;
        
        /// <summary>
        /// <p>Maximum coordinate on screen.</p>
        /// </summary>
        public int MaxXY;
    }
    
    /// <summary>
    /// <p>Structure to store state of the device used for recording.</p>
    /// </summary>
    [Guid("8055439D-7CEF-4734-8AAA-35F71EC6D99B")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDDeviceState {
        
        /// <summary>
        /// <p>Identification string of device used for recording.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=64)]
        public byte[] Description;
        
        /// <summary>
        /// <p>Frequency of device.</p>
        /// </summary>
        public int Frequency;
        
        /// <summary>
        /// This enum sits between two ints. Its size must match the native field, otherwise
        /// Coordinates and the flags that follow it shift.
        /// </summary>
        public EiETUDEye Eye;
        
        /// <summary>
        /// <p>Option for point coordinates.</p>
        /// </summary>
        public int Coordinates;
        
        /// <summary>
        /// <p>The flag for recording exact sizes of persons pupils value. If value is zero then pupil 
        /// size is  not recording, otherwise pupil size is recording.</p>
        /// </summary>
        public int HasPupilData;
        
        /// <summary>
        /// <p>The flag for recording person's head movements.  If value is zero then person's head 
        /// movements information is  not recording, otherwise person's head movements information is recording.</p>
        /// </summary>
        public int HasHeadMovementsData;
        
        /// <summary>
        /// <p>The flag for recording detected gaze events.  If value is zero then detected gaze events is not 
        /// recorded, otherwise detected gaze events is  recording.</p>
        /// </summary>
        public int DetectedGazeEvents;
    }
    
    /// <summary>
    /// <p>Structure to store extra event's information. This structure is used to store 
    /// information for each extra event that is saved to a file (if extra event storing option is set to true) 
    /// and received (if event reporting option is set to true).</p>
    /// </summary>
    [Guid("49462C71-5271-43CC-BBA8-4C346790C307")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDExtraEvent {
        
        /// <summary>
        /// All four leading ints occupy 16 bytes, and Data follows at offset 16. The structure is
        /// therefore 16 + 1024 = 1040 bytes.
        /// </summary>
        public int Time;
        
        /// <summary>
        /// Type is a plain int here rather than EiETUDGazeEvent, because extra events carry an
        /// application-defined type, the same one passed to addExtraEvent.
        /// </summary>
        public int Type;
        
        /// <summary>
        /// This keeps the same position as the Number field in SiETUDBlink and SiETUDFixation.
        /// </summary>
        public int Number;
        
        /// <summary>
        /// This keeps the same position as the Duration field in SiETUDBlink and SiETUDFixation.
        /// </summary>
        public int Duration;
        
        /// <summary>
        /// This is an inline block of 1024 bytes, not a pointer. The managed array must be
        /// allocated with exactly 1024 elements before the structure is marshaled, for example
        /// before it is passed to stringToExE.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=1024)]
        public byte[] Data;
    }
    
    /// <summary>
    /// <p>Structure to store fixation information. This structure is used to store information for 
    /// each fixation that is saved to a file (if fixations storing option is set to true) and received (if 
    /// event reporting option is set to true).</p>
    /// </summary>
    [Guid("36E78E0F-6EF3-4821-8E89-34788B5A8BCC")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDFixation {
        
        /// <summary>
        /// The field order is fixed by the native layout, which is shared by addFixation and
        /// stringToFix, so no fields can be added or reordered.
        /// </summary>
        public int Time;
        
        /// <summary>
        /// This has the same enum type and position as the Type field in SiETUDBlink.
        /// </summary>
        public EiETUDGazeEvent Type;
        
        /// <summary>
        /// This keeps the same position as the Number field in SiETUDBlink.
        /// </summary>
        public int Number;
        
        /// <summary>
        /// This keeps the same position as the Duration field in SiETUDBlink.
        /// </summary>
        public int Duration;
        
        /// <summary>
        /// This is an int eye index, matching the Eye field in SiETUDBlink.
        /// </summary>
        public int Eye;
        
        /// <summary>
        /// The coordinates are floats, so a fixation position can be fractional.
        /// </summary>
        public float X;
        
        /// <summary>
        /// This is the float partner of X; the two are always read together.
        /// </summary>
        public float Y;
        
        /// <summary>
        /// This embeds a SiETUDFloatPoint inline, which adds 8 bytes at the end of the structure
        /// and not a pointer.
        /// </summary>
        public SiETUDFloatPoint Offset;
    }
    
    /// <summary>
    /// This is two floats with no padding, 8 bytes in all. It is reused inline in fixations,
    /// samples, conditions and the Shifting and Offset properties.
    /// </summary>
    [Guid("A07BB811-AB4B-4808-83CE-CA94B15FEFF7")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDFloatPoint {
        
        /// <summary>
        /// X must come first, because native code reads it as the first 4 bytes.
        /// </summary>
        public float X;
        
        /// <summary>
        /// Y follows at offset 4.
        /// </summary>
        public float Y;
    }
    
    /// <summary>
    /// This has the same 8-byte shape as SiETUDFloatPoint, but it holds ints. The two types cannot
    /// be substituted for each other because the bits would be reinterpreted.
    /// </summary>
    [Guid("683E1C05-A353-4A24-97C9-F7B338C50807")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDIntPoint {
        
        /// <summary>
        /// X comes first, at offset 0.
        /// </summary>
        public int X;
        
        /// <summary>
        /// Y follows at offset 4.
        /// </summary>
        public int Y;
    }
    
    /// <summary>
    /// This structure is embedded by value in SiETUDRecordingSetupData. Changing its size moves
    /// DeviceState and breaks readSetupData and both RecordingSetupData accessors.
    /// </summary>
    [Guid("667E1E87-1095-4925-B03B-A6ECAB618A88")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDRecordingConditionsData {
        
        /// <summary>
        /// DataScale is a float pair, unlike ScreenResolution, which is integral.
        /// </summary>
        public SiETUDFloatPoint DataScale;
        
        /// <summary>
        /// The resolution is an integer pair, so it uses SiETUDIntPoint rather than the float point
        /// type.
        /// </summary>
        public SiETUDIntPoint ScreenResolution;
        
        /// <summary>
        /// ScreenSize is a float pair and holds separate values from ScreenResolution.
        /// </summary>
        public SiETUDFloatPoint ScreenSize;
        
        /// <summary>
        /// This is a single float, placed right after the 8-byte ScreenSize.
        /// </summary>
        public float Distance;
        
        /// <summary>
        /// The width of this enum must match the native field, or the fields that follow it shift.
        /// </summary>
        public EiETUDStimulus Stimulus;
        
        /// <summary>
        /// The same width rule applies here as for Stimulus.
        /// </summary>
        public EiETUDOtherRecording OtherRecordings;
        
        /// <summary>
        /// This is an inline block of 2048 bytes and must be allocated at exactly that length
        /// before marshaling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2048)]
        public byte[] ExtraFeatures;
    }
    
    /// <summary>
    /// <p>Structure to store general recording options. This structure contains data about 
    /// recording options that can be set from application.</p>
    /// </summary>
    [Guid("449386BC-7C37-45F1-B710-3813AE6240B1")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDRecordingOptions {
        
        /// <summary>
        /// <p>Directory name for saving data and images.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=1024)]
        public byte[] DirName;
        
        /// <summary>
        /// <p>Option for data saving. If value is 0 then no data will be saved, otherwise data will be 
        /// saved in file. More information about data files and data is in documentation file.</p>
        /// </summary>
        public int SaveData;
        
        /// <summary>
        /// <p>Option for gaze events storing. If value is zero, no gaze events (fixations and blinks) will 
        /// be stored, otherwise gaze events will be stored.</p>
        /// </summary>
        public int SavingGazeEvents;
        
        /// <summary>
        /// <p>Option for extra events storing. If value is zero, no extra events 
        /// will be stored, otherwise extra events will be stored.</p>
        /// </summary>
        public int SaveExtraEvents;
        
        /// <summary>
        /// DataFormat sits between the int flags. Its enum width must be kept so that RecordScreen
        /// and the flags after it stay aligned.
        /// </summary>
        public EiETUDDataFormat DataFormat;
        
        /// <summary>
        /// <p>Flag for screen recording enabling. If value is zero, no screen images are taken, otherwise 
        /// sreen iamge is recorded.</p>
        /// </summary>
        public int RecordScreen;
        
        /// <summary>
        /// <p>Flag for key down events recording.</p>
        /// </summary>
        public int RecordKeyDowns;
        
        /// <summary>
        /// <p>Flag for mouse clicks recording.</p>
        /// </summary>
        public int RecordMouseClicks;
        
        /// <summary>
        /// <p>Option for auto drift correction at the beginning of recording. If value is 0 then no driver 
        /// will make no auto drift correction at the beginning of recording. If value is not equal 0 then 
        /// drift correction will be performed at the recording start (this augments general data accuracy).	 
        /// On-line recording always performs drift correction at the beginning of recording.</p>
        /// </summary>
        public int AutoDriftCorrection;
        
        /// <summary>
        /// <p>Option for automatic selection of full-screen capturing mode. If value is zero then automatic 
        /// selection is disabled, otherwise automatic search of window is enabled and when full-screen window 
        /// is found it is captured to image and driver's window is brought up. If no fullscreen window is 
        /// detected at the start of recording then driver searches every 10 seconds for a new eligible window 
        /// (if any user applications are started during recording).</p>
        /// </summary>
        public int AutoFullScreen;
    }
    
    /// <summary>
    /// This aggregate nests three structures by value, so its size is the sum of theirs. All of the
    /// fixed arrays inside it must be allocated at their declared lengths before it is passed by
    /// reference to readSetupData or set_RecordingSetupData.
    /// </summary>
    [Guid("E0E03795-2BB3-42FD-80F6-8AB2B79E63BF")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDRecordingSetupData {
        
        /// <summary>
        /// General must stay first, since the native side expects it at offset 0.
        /// </summary>
        public SiETUDRecordingSetupGeneralData General;
        
        /// <summary>
        /// Conditions follows General directly.
        /// </summary>
        public SiETUDRecordingConditionsData Conditions;
        
        /// <summary>
        /// DeviceState is last, and it contains a 64-byte Description array that must also be
        /// allocated before marshaling.
        /// </summary>
        public SiETUDDeviceState DeviceState;
    }
    
    /// <summary>
    /// <p>Structure that stores general data about recording. This structure is used to 
    /// fetch combined information about subject, driver and system setup. This structure is used 
    /// inside driver to fill setup file.</p>
    /// </summary>
    [Guid("CB3ABE83-665A-4088-88B7-16F386E11D4E")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDRecordingSetupGeneralData {
        
        /// <summary>
        /// <p>String for date of recording.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=32)]
        public byte[] Date;
        
        /// <summary>
        /// <p>String for time of recording.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
        public byte[] Time;
        
        /// <summary>
        /// <p>String representing name of the record.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=64)]
        public byte[] Name;
        
        /// <summary>
        /// The subject data is embedded by value between Name and Comments. Its size therefore
        /// determines where Comments begins.
        /// </summary>
        public SiETUDSubjectData SubjectData;
        
        /// <summary>
        /// <p>String for comments.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=1024)]
        public byte[] Comments;
    }
    
    /// <summary>
    /// <p>Structure to store sample's information. This structure is used to store information for 
    /// each sample that is saved to a file (if sample storing option is set to true) and received (if event 
    /// reporting option is set to true).</p>
    /// </summary>
    [Guid("321C7C34-DDF1-40AF-851D-E7E787EB2176")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDSample {
        
        /// <summary>
        /// Number comes before Time here, which is the reverse of the event structures. The order
        /// must stay as it is.
        /// </summary>
        public int Number;
        
        /// <summary>
        /// Time follows at offset 4.
        /// </summary>
        public int Time;
        
        /// <summary>
        /// Every two-element array here is inlined as two consecutive values, not as a pointer.
        /// Each must have exactly 2 elements. Index 0 and index 1 correspond across Event, X, Y and
        /// Pupil. The structure totals 8 + 8 + 8 + 8 + 8 + 8 = 48 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public int[] Event;
        
        /// <summary>
        /// These are two floats inline, at offset 16.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public float[] X;
        
        /// <summary>
        /// These are two floats inline, at offset 24.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public float[] Y;
        
        /// <summary>
        /// These are two floats inline, at offset 32.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public float[] Pupil;

        /// <summary>
        /// Offset comes last, at offset 40.
        /// </summary>
        public SiETUDFloatPoint Offset;
    }
    
    /// <summary>
    /// <p>Structure to store sample's information for single gaze. This structure is used to store 
    /// information for each sample of single gaze.</p>
    /// </summary>
    [Guid("FBCFD2BA-6CA7-4804-8FE0-2411F68B4C4A")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDSingleSample {
        
        /// <summary>
        /// This is the one-eye counterpart of SiETUDSample. It uses scalar fields instead of
        /// two-element arrays and totals 3×4 + 3×4 + 8 = 32 bytes.
        /// </summary>
        public int Number;
        
        /// <summary>
        /// Number is followed by Time, in the same order as SiETUDSample.
        /// </summary>
        public int Time;
        
        /// <summary>
        /// An explicit Eye index replaces the per-slot arrays of SiETUDSample.
        /// </summary>
        public int Eye;
        
        /// <summary>
        /// X is a float at offset 12.
        /// </summary>
        public float X;
        
        /// <summary>
        /// Y is a float at offset 16.
        /// </summary>
        public float Y;
        
        /// <summary>
        /// Pupil is a float at offset 20.
        /// </summary>
        public float Pupil;

        /// <summary>
        /// This embeds the 8-byte Offset at offset 24.
        /// </summary>
        public SiETUDFloatPoint Offset;
    }
    
    /// <summary>
    /// <p>Structure to store subject data.</p>
    /// </summary>
    [Guid("433732BE-BB06-49C3-85B7-63E4F486339D")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SiETUDSubjectData {
        
        /// <summary>
        /// <p>String for subject name.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=64)]
        public byte[] Name;
        
        /// <summary>
        /// <p>Age of experimental subject.</p>
        /// </summary>
        public byte Age;
        
        /// <summary>
        /// <p>Gender of experimental subject.</p>
        /// </summary>
        public EiETUDGender Gender;
        
        /// <summary>
        /// <p>Experience of experimental subject.</p>
        /// </summary>
        public EiETUDUserExperienceLevel ExperienceLevel;
        
        /// <summary>
        /// <p>String for extra features of subject.</p>
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2048)]
        public byte[] ExtraFeatures;
    }
}
