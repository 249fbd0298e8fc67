/*
 * Bridges control-system signals to a CoreManager object, which does the device protocol work.
 * LogosSplusInitialize creates and registers every input, output and parameter and attaches the
 * input handlers. LogosSimplSharpInitialize creates the CoreManager. FunctionMain then runs INIT,
 * which hands the manager its callbacks and the module parameters. From then on, button pushes and
 * serial inputs become manager calls. Each received line on RXD$ is passed to ParseResponse. The
 * manager reports back through the public callback methods, which drive TXD$, the feedback outputs
 * and the device information strings.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using TelneDor;
namespace UserModule_ECLER_TP_NET_CORE_PROCESSOR_V1_0
{
    public class UserModuleClass_ECLER_TP_NET_CORE_PROCESSOR_V1_0 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Each index is used twice in LogosSplusInitialize: once to build the signal and once as
        /// its key in the matching list, so it must be unique within its own kind. Digital inputs,
        /// analog and serial inputs, digital outputs and string outputs each count from 0.
        /// </summary>
        private const uint CONNECT__DigitalInput__ = 0;
        private const uint DISCONNECT__DigitalInput__ = 1;
        private const uint GETALL__DigitalInput__ = 2;
        private const uint ENABLEDEBUG__AnalogSerialInput__ = 0;
        private const uint CUSTOM_COMMAND__DOLLAR____AnalogSerialInput__ = 1;
        private const uint RXD__DOLLAR____AnalogSerialInput__ = 2;
        private const uint INITIALIZED_FB__DigitalOutput__ = 0;
        private const uint ONLINE_FB__DigitalOutput__ = 1;
        private const uint OFFLINE_FB__DigitalOutput__ = 2;
        private const uint ERROR__DOLLAR____AnalogSerialOutput__ = 0;
        private const uint TXD__DOLLAR____AnalogSerialOutput__ = 1;
        private const uint DEVICENAME__DOLLAR____AnalogSerialOutput__ = 2;
        private const uint DEVICEMODEL__DOLLAR____AnalogSerialOutput__ = 3;
        private const uint DEVICEVERSION__DOLLAR____AnalogSerialOutput__ = 4;
        private const uint DEVICEMAC1__DOLLAR____AnalogSerialOutput__ = 5;
        private const uint DEVICEMAC2__DOLLAR____AnalogSerialOutput__ = 6;
        private const uint DEVICEIP1__DOLLAR____AnalogSerialOutput__ = 7;
        private const uint DEVICEIP2__DOLLAR____AnalogSerialOutput__ = 8;
        /// <summary>
        /// The four parameters share one list and are numbered 10 to 13, so they sit apart from the
        /// signal indices.
        /// </summary>
        private const uint CORENAME__Parameter__ = 10;
        private const uint AUTOCONNECT__Parameter__ = 11;
        private const uint AUTOGETALL__Parameter__ = 12;
        private const uint INTERVAL__Parameter__ = 13;
        private DigitalInput CONNECT;
        private DigitalInput DISCONNECT;
        private DigitalInput GETALL;
        private AnalogInput ENABLEDEBUG;
        private StringInput CUSTOM_COMMAND__DOLLAR__;
        private BufferInput RXD__DOLLAR__;
        private DigitalOutput INITIALIZED_FB;
        private DigitalOutput ONLINE_FB;
        private DigitalOutput OFFLINE_FB;
        private StringOutput ERROR__DOLLAR__;
        private StringOutput TXD__DOLLAR__;
        private StringOutput DEVICENAME__DOLLAR__;
        private StringOutput DEVICEMODEL__DOLLAR__;
        private StringOutput DEVICEVERSION__DOLLAR__;
        private StringOutput DEVICEMAC1__DOLLAR__;
        private StringOutput DEVICEMAC2__DOLLAR__;
        private StringOutput DEVICEIP1__DOLLAR__;
        private StringOutput DEVICEIP2__DOLLAR__;
        private StringParameter CORENAME;
        private UShortParameter AUTOCONNECT;
        private UShortParameter AUTOGETALL;
        private UShortParameter INTERVAL;
        /// <summary>
        /// DEVICE is created in LogosSimplSharpInitialize and configured in INIT, and every input
        /// handler dereferences it.
        /// </summary>
        private CoreManager DEVICE;
        /// <summary>
        /// Holds a 255-character ASCII copy of the error last shown on ERROR$, so CLEARERROR can
        /// tell whether there is anything to clear.
        /// </summary>
        private CrestronString _ERROR__DOLLAR__;
        
        
        /// <summary>
        /// Writes only when an error is stored, so repeated empty reports from the manager do not
        /// drive ERROR$ again with the same empty value.
        /// </summary>
        private void CLEARERROR (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 202;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _ERROR__DOLLAR__ != "" ))  ) ) 
                { 
                __context__.SourceCodeLine = 204;
                _ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 205;
                ERROR__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// The text is stored in _ERROR__DOLLAR__ first and ERROR$ is driven from that copy, so the
        /// output matches what CLEARERROR tests later.
        /// </summary>
        private void UPDATEERROR (  SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            
            __context__.SourceCodeLine = 212;
            _ERROR__DOLLAR__  .UpdateValue ( MSG  ) ; 
            __context__.SourceCodeLine = 213;
            ERROR__DOLLAR__  .UpdateValue ( _ERROR__DOLLAR__  ) ; 
            
            }
            
        /// <summary>
        /// Assigned to DEVICE.SimplSendToDevice in INIT, so outgoing protocol text built by the
        /// manager leaves the module on TXD$. It has to be public to serve as that delegate.
        /// </summary>
        public void SENDTODEVICE (  SimplSharpString DATA ) 
            { 
            try 
            { 
            // Calls arrive from the library side rather than from a signal event, so the delegate
            // form of the start code is used here, and ObjectFinallyHandler must run in the
            // finally block to end the context.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
            __context__.SourceCodeLine = 219;
            TXD__DOLLAR__  .UpdateValue ( DATA . ToString ( )  ) ; 
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Callback for SimplInitialized: the manager's state value is copied straight onto
    /// INITIALIZED_FB.
    /// </summary>
    public void FINITIALIZED ( ushort STATE )
        { 
        try 
        { 
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
        __context__.SourceCodeLine = 226;
        INITIALIZED_FB . Value = (ushort) ( STATE ) ; 
        
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Keeps ONLINE_FB and OFFLINE_FB opposite. STATE 1 gives ONLINE_FB 1 and OFFLINE_FB 0, and STATE 0
/// gives ONLINE_FB 0 and OFFLINE_FB 1.
/// </summary>
public void DEVICEONLINE ( ushort STATE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 232;
    ONLINE_FB . Value = (ushort) ( STATE ) ; 
    __context__.SourceCodeLine = 233;
    OFFLINE_FB . Value = (ushort) ( Functions.Not( STATE ) ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Each of the seven device-information callbacks, from DEVICENAME through DEVICEIP2, forwards the
/// manager's value unchanged to its own string output. The text is converted with ToString before
/// UpdateValue.
/// </summary>
public void DEVICENAME ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 238;
    DEVICENAME__DOLLAR__  .UpdateValue ( VALUE . ToString ( )  ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// The version string reported by the manager is written to DEVICEVERSION$.
/// </summary>
public void DEVICEVERSION ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 243;
    DEVICEVERSION__DOLLAR__  .UpdateValue ( VALUE . ToString ( )  ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// The model string reported by the manager is written to DEVICEMODEL$.
/// </summary>
public void DEVICEMODEL ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 248;
    DEVICEMODEL__DOLLAR__  .UpdateValue ( VALUE . ToString ( )  ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// The first MAC string reported by the manager is written to DEVICEMAC1$.
/// </summary>
public void DEVICEMAC1 ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 253;
    DEVICEMAC1__DOLLAR__  .UpdateValue ( VALUE . ToString ( )  ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// The second MAC string reported by the manager is written to DEVICEMAC2$.
/// </summary>
public void DEVICEMAC2 ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 258;
    DEVICEMAC2__DOLLAR__  .UpdateValue ( VALUE . ToString ( )  ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// The first IP string reported by the manager is written to DEVICEIP1$.
/// </summary>
public void DEVICEIP1 ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 263;
    DEVICEIP1__DOLLAR__  .UpdateValue ( VALUE . ToString ( )  ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// The second IP string reported by the manager is written to DEVICEIP2$.
/// </summary>
public void DEVICEIP2 ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 268;
    DEVICEIP2__DOLLAR__  .UpdateValue ( VALUE . ToString ( )  ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// The core's error report: an empty text clears ERROR$, any other text is shown on it.
/// </summary>
public void DEVICEERROR ( SimplSharpString VALUE )
    { 
    try 
    { 
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
    __context__.SourceCodeLine = 270;
    // An empty report goes through CLEARERROR, which does nothing if ERROR$ is already clear.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE . ToString ( ) == "" ))  ) ) 
        { 
        __context__.SourceCodeLine = 271;
        CLEARERROR (  __context__  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 272;
        UPDATEERROR (  __context__ , VALUE . ToString ( ) ) ; 
        } 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// All delegates are attached before InitCoreManager runs, so anything the manager reports from
/// then on already has an output to land on. The core name parameter is the only argument passed to
/// the manager's initialisation.
/// </summary>
private void INIT (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 273;
    DEVICE . SimplInitialized = FINITIALIZED; 
    __context__.SourceCodeLine = 274;
    DEVICE . SimplSendToDevice = SENDTODEVICE; 
    __context__.SourceCodeLine = 275;
    DEVICE . SimplDeviceOnline = DEVICEONLINE; 
    __context__.SourceCodeLine = 276;
    DEVICE . SimplDeviceName = DEVICENAME; 
    __context__.SourceCodeLine = 277;
    DEVICE . SimplDeviceModel = DEVICEMODEL; 
    __context__.SourceCodeLine = 278;
    DEVICE . SimplDeviceVersion = DEVICEVERSION; 
    __context__.SourceCodeLine = 279;
    DEVICE . SimplDeviceMac1 = DEVICEMAC1; 
    __context__.SourceCodeLine = 280;
    DEVICE . SimplDeviceMac2 = DEVICEMAC2; 
    __context__.SourceCodeLine = 281;
    DEVICE . SimplDeviceIp1 = DEVICEIP1; 
    __context__.SourceCodeLine = 282;
    DEVICE . SimplDeviceIp2 = DEVICEIP2; 
    __context__.SourceCodeLine = 283;
    DEVICE . SimplError = DEVICEERROR; 
    __context__.SourceCodeLine = 284;
    DEVICE . InitCoreManager ( CORENAME  .ToString() ) ; 
    __context__.SourceCodeLine = 285;
    // AutoConnect and AutoGetAll are handed over as raw parameter values after InitCoreManager.
    // Any behaviour they trigger is decided inside CoreManager.
    DEVICE . AutoConnect = (ushort) ( AUTOCONNECT.Value ) ; 
    __context__.SourceCodeLine = 286;
    DEVICE . AutoGetAll = (ushort) ( AUTOGETALL.Value ) ; 
    __context__.SourceCodeLine = 287;
    // An INTERVAL of 0 leaves IntervalGetAll at the manager's own value. An INTERVAL of 30, for
    // example, sets IntervalGetAll to 30.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INTERVAL.Value > 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 289;
        DEVICE . IntervalGetAll = (ushort) ( INTERVAL.Value ) ; 
        } 
    
    
    }
    
/// <summary>
/// Rising edge on CONNECT asks the manager to connect. Any exception goes to ObjectCatchHandler, so
/// a failing call does not escape the event.
/// </summary>
object CONNECT_OnPush_0 ( Object __EventInfo__ )
    
    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 309;
        DEVICE . Connect ( ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Rising edge on DISCONNECT asks the manager to disconnect, with the same exception handling as
/// CONNECT.
/// </summary>
object DISCONNECT_OnPush_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 318;
        DEVICE . Disconnect ( ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Rising edge on GETALL asks the manager to send its get-all command.
/// </summary>
object GETALL_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 327;
        DEVICE . SendGetAllCommand ( ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

object CUSTOM_COMMAND__DOLLAR___OnChange_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 332;
        // Clearing the input to an empty string still raises this change event, but nothing is
        // sent to the manager.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CUSTOM_COMMAND__DOLLAR__ != "" ))  ) ) 
            { 
            __context__.SourceCodeLine = 333;
            DEVICE . SendCustomCommand ( CUSTOM_COMMAND__DOLLAR__ . ToString() ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Splits the RXD$ buffer into newline-terminated lines and parses each one in turn.
/// Functions.Gather waits until "\n" is present, then removes the text up to and including it from
/// RXD$ and returns it. The loop never exits, so this single running handler keeps collecting later
/// arrivals on RXD$.
/// </summary>
object RXD__DOLLAR___OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        // Working copy of one gathered line, with a capacity of 255 ASCII characters, against the
        // 5000-character RXD$ buffer.
        CrestronString __SPece_rxd; __SPece_rxd = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        
        __context__.SourceCodeLine = 341;
        // Tracing only happens at debug level exactly 9. Lower nonzero levels turn manager
        // debugging on but stay quiet here.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ENABLEDEBUG.UshortValue == 9 ))  ) ) 
            {
            __context__.SourceCodeLine = 341;
            Trace( "{0}::(1)Change received device_TXD:{1}", CORENAME , RXD__DOLLAR__ ) ; 
            }
        
        __context__.SourceCodeLine = 343;
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 345;
            // The try sits inside the loop, so an exception from Gather or ParseResponse is traced
            // and the loop goes on to the next line instead of ending the handler.
            try 
                { 
                __context__.SourceCodeLine = 347;
                __SPece_rxd  .UpdateValue ( Functions.Gather ( "\n" , RXD__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 348;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ENABLEDEBUG.UshortValue == 9 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 348;
                    // Logs the gathered line and how many characters are still waiting in RXD$
                    // after it was removed.
                    Trace( "{0}::(2)Change gather device_TXD:{1} len rxd$:{2:d}", CORENAME , __SPece_rxd , (ushort)( Functions.Length( RXD__DOLLAR__ ) )) ; 
                    }
                
                __context__.SourceCodeLine = 349;
                // Each call receives one complete line, including its trailing newline, as
                // returned by Gather.
                DEVICE . ParseResponse ( __SPece_rxd . ToString() ) ; 
                } 
            
            catch ( System.Exception __Exception__ )
                { 
                SimplPlusException __spe__ = new SimplPlusException(__Exception__, this);
                __context__.SourceCodeLine = 353;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ENABLEDEBUG.UshortValue == 9 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 353;
                    Trace( "{0}::Exception rxd$ thrown: {1}", CORENAME , Functions.GetExceptionMessage( __spe__ ) ) ; 
                    }
                
                } 
            
            __context__.SourceCodeLine = 343;
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Any nonzero value turns manager debugging on, and the level is passed on in both cases. For
/// example, 5 gives DebugOn then DebugLevel(5), while 0 gives DebugOff then DebugLevel(0). Level 9
/// also enables the traces in the RXD$ handler.
/// </summary>
object ENABLEDEBUG_OnChange_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 362;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ENABLEDEBUG.UshortValue > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 364;
            DEVICE . DebugOn ( ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 367;
            DEVICE . DebugOff ( ) ; 
            } 
        
        __context__.SourceCodeLine = 369;
        DEVICE . DebugLevel ( (ushort) ( ENABLEDEBUG.UshortValue ) ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// WaitForInitializationComplete comes before INIT, so the parameter values INIT reads (CORENAME,
/// AUTOCONNECT, AUTOGETALL, INTERVAL) are in place when they are handed to the manager.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 387;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 393;
        INIT (  __context__  ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
    }
    
/// <summary>
/// Builds every signal object with its index constant and registers it in the list for its kind.
/// After that it attaches the change handlers and the NVRAM structure.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Must exist before any DEVICEERROR callback, because both CLEARERROR and UPDATEERROR use it.
    _ERROR__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
    CONNECT = new DigitalInput( CONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
    
    DISCONNECT = new DigitalInput( DISCONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( DISCONNECT__DigitalInput__, DISCONNECT );
    
    GETALL = new DigitalInput( GETALL__DigitalInput__, this );
    m_DigitalInputList.Add( GETALL__DigitalInput__, GETALL );
    
    INITIALIZED_FB = new DigitalOutput( INITIALIZED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INITIALIZED_FB__DigitalOutput__, INITIALIZED_FB );
    
    ONLINE_FB = new DigitalOutput( ONLINE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ONLINE_FB__DigitalOutput__, ONLINE_FB );
    
    OFFLINE_FB = new DigitalOutput( OFFLINE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( OFFLINE_FB__DigitalOutput__, OFFLINE_FB );
    
    ENABLEDEBUG = new AnalogInput( ENABLEDEBUG__AnalogSerialInput__, this );
    m_AnalogInputList.Add( ENABLEDEBUG__AnalogSerialInput__, ENABLEDEBUG );
    
    CUSTOM_COMMAND__DOLLAR__ = new StringInput( CUSTOM_COMMAND__DOLLAR____AnalogSerialInput__, 255, this );
    m_StringInputList.Add( CUSTOM_COMMAND__DOLLAR____AnalogSerialInput__, CUSTOM_COMMAND__DOLLAR__ );
    
    ERROR__DOLLAR__ = new StringOutput( ERROR__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ERROR__DOLLAR____AnalogSerialOutput__, ERROR__DOLLAR__ );
    
    TXD__DOLLAR__ = new StringOutput( TXD__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TXD__DOLLAR____AnalogSerialOutput__, TXD__DOLLAR__ );
    
    DEVICENAME__DOLLAR__ = new StringOutput( DEVICENAME__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICENAME__DOLLAR____AnalogSerialOutput__, DEVICENAME__DOLLAR__ );
    
    DEVICEMODEL__DOLLAR__ = new StringOutput( DEVICEMODEL__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICEMODEL__DOLLAR____AnalogSerialOutput__, DEVICEMODEL__DOLLAR__ );
    
    DEVICEVERSION__DOLLAR__ = new StringOutput( DEVICEVERSION__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICEVERSION__DOLLAR____AnalogSerialOutput__, DEVICEVERSION__DOLLAR__ );
    
    DEVICEMAC1__DOLLAR__ = new StringOutput( DEVICEMAC1__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICEMAC1__DOLLAR____AnalogSerialOutput__, DEVICEMAC1__DOLLAR__ );
    
    DEVICEMAC2__DOLLAR__ = new StringOutput( DEVICEMAC2__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICEMAC2__DOLLAR____AnalogSerialOutput__, DEVICEMAC2__DOLLAR__ );
    
    DEVICEIP1__DOLLAR__ = new StringOutput( DEVICEIP1__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICEIP1__DOLLAR____AnalogSerialOutput__, DEVICEIP1__DOLLAR__ );
    
    DEVICEIP2__DOLLAR__ = new StringOutput( DEVICEIP2__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICEIP2__DOLLAR____AnalogSerialOutput__, DEVICEIP2__DOLLAR__ );
    
    // RXD$ is a buffer input holding up to 5000 characters, so partial lines can accumulate until
    // Gather finds a newline.
    RXD__DOLLAR__ = new BufferInput( RXD__DOLLAR____AnalogSerialInput__, 5000, this );
    m_StringInputList.Add( RXD__DOLLAR____AnalogSerialInput__, RXD__DOLLAR__ );
    
    
    AUTOCONNECT = new UShortParameter( AUTOCONNECT__Parameter__, this );
    m_ParameterList.Add( AUTOCONNECT__Parameter__, AUTOCONNECT );
    
    AUTOGETALL = new UShortParameter( AUTOGETALL__Parameter__, this );
    m_ParameterList.Add( AUTOGETALL__Parameter__, AUTOGETALL );
    
    INTERVAL = new UShortParameter( INTERVAL__Parameter__, this );
    m_ParameterList.Add( INTERVAL__Parameter__, INTERVAL );
    
    CORENAME = new StringParameter( CORENAME__Parameter__, this );
    m_ParameterList.Add( CORENAME__Parameter__, CORENAME );
    
    // CONNECT, DISCONNECT and GETALL react only to pushes; releases raise no handler here.
    CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
    DISCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_OnPush_1, false ) );
    GETALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( GETALL_OnPush_2, false ) );
    CUSTOM_COMMAND__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOM_COMMAND__DOLLAR___OnChange_3, false ) );
    // The RXD$ handler is the only one wrapped with true, unlike the false used for every other
    // input.
    RXD__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RXD__DOLLAR___OnChange_4, true ) );
    ENABLEDEBUG.OnAnalogChange.Add( new InputChangeHandlerWrapper( ENABLEDEBUG_OnChange_5, false ) );
    // SplusNVRAM declares no fields, so this registers a structure that persists nothing.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
    
}

/// <summary>
/// DEVICE is created here and only configured later in FunctionMain through INIT, so input events
/// that arrive before INIT completes reach a manager with no callbacks attached.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DEVICE = new CoreManager();
    
    
}

public UserModuleClass_ECLER_TP_NET_CORE_PROCESSOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

 /// <summary>
 /// Returns 1 for null and 0 otherwise, giving an integer result instead of a bool.
 /// </summary>
 public int IsNull ( object obj )
    { 
    return (obj == null) ? 1 : 0;
    
    }

[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

private SplusNVRAM _SplusNVRAM;

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of bool.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public  int Reset() { return base.Reset() ? 1 : 0; }
    public  int Set() { return base.Set() ? 1 : 0; }
    public  int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex the same way: WaitForMutex reports success as 1 and failure as 0.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public  int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}
}
